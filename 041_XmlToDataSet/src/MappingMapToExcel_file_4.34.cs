/*
 * Walks an XML input tree lazily, selecting ITR4 elements and producing values from their
 * ScheduleVIA deduction data through nested enumerable classes. Each class stores its inputs and
 * returns a resumable enumerator. The filter classes chain inward. The Section80G and Section80GG
 * filters each wrap a DeductUndChapVIA filter, and that wraps a filter over the ITR4 children of
 * the first input node that contain ScheduleVIA; the Section80GGA chain starts the same way. The
 * sequence classes yield exactly three items: two attribute nodes supplied by the caller, then the
 * text of one Section element run through a chain of numeric conversions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;
using System.Xml.XPath;

using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq358_filter : IEnumerable
		{
			/// <summary>
			/// Yields the ITR4 children of the closure's first input node that have at least one
			/// ScheduleVIA child, one per MoveNext; later nodes of the input sequence are never
			/// examined.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last node yielded, and keeps that value after MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the nodes yielded so far.
				/// </summary>
				private int pos;
				private seq358_filter closure;
	
				public Enumerator(seq358_filter closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				/// <summary>
				/// Gives the one-based index of Current: 0 before the first successful MoveNext, 1
				/// after the first match.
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
				/// Enumerator over the ITR4 children, created on the first MoveNext and kept across
				/// calls so the scan resumes where it stopped.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 means partway through the ITR4 children, 3 means cleanup
				/// is due and 0 means finished; the switch in MoveNext jumps on this value.
				/// </summary>
				private int state = 1;
	
				/// <summary>
				/// Resumes the scan from the point recorded in state, returning true with Current
				/// set to the next match, or false once the children run out.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
						// Finished, so every later call returns false without touching the XML
						// again.
						case 0:
							goto exit;
						// On the first call, falls out of the switch to build the child
						// enumerator.
						case 1:
							break;
						// On re-entry after a yield, jumps back into the inner loop, whose next
						// MoveNext steps past the node just returned.
						case 2: goto label3;
						case 3: goto label4;
						default:
							continue;
						}
	
						state = 2;
						// Core.First picks only the first node of the closure's sequence as the
						// parent whose ITR4 children are scanned.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					label3:
						for (;;)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								// The children are exhausted, so state 3 is recorded before the
								// jump and the cleanup step is what runs.
								state = 3;
								goto label4;
							}

							// Core.Exists over the ScheduleVIA children is the match test; a child
							// without one is skipped and the loop reads the next child.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}

						// State is still 2 here, so the next MoveNext resumes the loop right after
						// this node.
						current = var2_filter_elements_qname.Current;
	
						pos++;
						return true;

	// Cleanup marks the enumerator finished, then releases and clears the child enumerator so a
	// later Dispose has nothing left to release.
	label4:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						goto exit;
					}
	
	exit:
					return false;
				}
	
				#region IDisposable Member

				/// <summary>
				/// Releases the child enumerator when the caller abandons iteration before the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Yields exactly three values: the two attribute nodes given to the constructor, in that
		/// order, then the Section80E amount read beneath the node held in var3_current.
		/// </summary>
		private class seq359_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Parent node whose first ScheduleVIA, then first DeductUndChapVIA, then first
			/// Section80E child supplies the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public 	seq359_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a fresh enumerator that starts again at the first attribute, so
			/// the sequence can be enumerated more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq359_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq359_seq_ closure;

				public Enumerator(seq359_seq_ closure)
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
				/// Values 1, 2 and 3 select which of the three items comes next; 0 means all three
				/// have been yielded. Position reads 3 after the last one.
				/// </summary>
				private int state = 1;

				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
						case 0:
							goto exit;

						case 1:
							state = 2;
							// The first attribute node is handed out as it was passed in.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
	
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
	
						// The third item is computed here on demand rather than in the
						// constructor, so the element lookup and parsing run only if enumeration
						// gets this far.
						case 3:
							state = 0;
							// The text is parsed as a decimal, then forced through integer and
							// unsigned-long types before it becomes a double string. An amount of
							// 1500.75 therefore reaches the unsigned-long step as a whole number,
							// and the resulting string carries no fractional part.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section80E", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
	
						// Reached only for a state value outside 0 to 3.
						goto exit;
					}
	
	exit:
					return false;
				}

				#region IDisposable Member

				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// Narrows the nodes from seq361_filter to those whose first ScheduleVIA's first
		/// DeductUndChapVIA child contains a Section80G element.
		/// </summary>
		private class seq360_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence passed unchanged to seq361_filter; at the bottom of the chain only
			/// its first node is searched.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public 	seq360_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call builds a new enumerator, which in turn builds its own seq361_filter chain,
			/// so separate enumerations each run their own chain.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq360_filter.Enumerator(this);
			}

			/// <summary>
			/// Uses the same resumable state scheme as the ITR4 filters, but its source is a
			/// seq361_filter enumerator rather than a list of element children.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq360_filter closure;

				public Enumerator(seq360_filter closure)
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
				/// Enumerator over the output of seq361_filter, kept between calls so each MoveNext
				/// continues pulling from it.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;

				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
						case 0:
							goto exit;
						case 1:
							break;
						case 2: goto label3;
						case 3: goto label4;
						default:
							continue;
						}

						state = 2;
						// Built lazily on the first MoveNext, so constructing this filter does no
						// work on the XML.
						var2_filter = new seq361_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label3:
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto label4;
							}

							// Only the first ScheduleVIA and its first DeductUndChapVIA are
							// inspected, so a Section80G under a second ScheduleVIA does not make
							// the node match.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80G", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								break;
							state = 2;
						}

						current = var2_filter.Current;
	
						pos++;
						return true;
	
	// By this point the inner filter has already run its own cleanup, since its MoveNext just
	// returned false; the reference is then dropped.
	label4:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						goto exit;
					}

	exit:
					return false;
				}

				#region IDisposable Member

				/// <summary>
				/// Releases the seq361_filter enumerator on an early exit.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Middle layer of the Section80G chain: keeps the nodes from seq362_filter whose first
		/// ScheduleVIA child has a DeductUndChapVIA child.
		/// </summary>
		private class seq361_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public 	seq361_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq361_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq361_filter closure;

				public Enumerator(seq361_filter closure)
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

				private IEnumerator var2_filter;
				private int state = 1;

				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
						case 0:
							goto exit;
						case 1:
							break;
						case 2: goto label3;
						case 3: goto label4;
						default:
							continue;
						}

						state = 2;
						// Passes the raw input down, so the ITR4 lookup happens two levels below
						// the Section80G test.
						var2_filter = new seq362_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label3:
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto label4;
							}

							// Repeats the ScheduleVIA lookup that seq362_filter already made,
							// because each layer tests its own path starting from the ITR4 node.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}

						current = var2_filter.Current;
	
						pos++;
						return true;

	label4:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						goto exit;
					}

	exit:
					return false;
				}

				#region IDisposable Member

				/// <summary>
				/// Releases the seq362_filter enumerator if iteration stops before the source is
				/// exhausted.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Bottom layer of the Section80G chain, selecting as seq358_filter does: the ITR4 children
		/// of the first input node that have a ScheduleVIA child.
		/// </summary>
		private class seq362_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public 	seq362_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq362_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq362_filter closure;

				public Enumerator(seq362_filter closure)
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

				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
						case 0:
							goto exit;
						case 1:
							break;
						case 2: goto label3;
						case 3: goto label4;
						default:
							continue;
						}

						state = 2;
						// Suppose the first input node has three ITR4 children and only the second
						// has ScheduleVIA. The first MoveNext skips the first child and yields the
						// second; the next call skips the third and returns false.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					label3:
						for (;;)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label4;
							}

							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}

						current = var2_filter_elements_qname.Current;
	
						pos++;
						return true;

	label4:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						goto exit;
					}

	exit:
					return false;
				}

				#region IDisposable Member

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// Builds the same three-item sequence as seq359_seq_, with the third item taken from
		/// Section80G instead of Section80E.
		/// </summary>
		private class seq363_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public 	seq363_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq363_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq363_seq_ closure;

				public Enumerator(seq363_seq_ closure)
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

				private int state = 1;

				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
						case 0:
							goto exit;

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
							// Uses the same conversion chain as the Section80E case; only the
							// innermost element name differs.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section80G", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
	
						goto exit;
					}
	
	exit:
					return false;
				}

				#region IDisposable Member

				/// <summary>
				/// Empty, because there is no inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// Keeps the nodes from seq365_filter whose first ScheduleVIA's first DeductUndChapVIA
		/// holds a Section80GG element.
		/// </summary>
		private class seq364_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public 	seq364_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq364_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq364_filter closure;

				public Enumerator(seq364_filter closure)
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

				private IEnumerator var2_filter;
				private int state = 1;

				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
						case 0:
							goto exit;
						case 1:
							break;
						case 2: goto label3;
						case 3: goto label4;
						default:
							continue;
						}

						state = 2;
						// The inner chain is created only when enumeration starts, not when this
						// filter is constructed.
						var2_filter = new seq365_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label3:
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto label4;
							}

							// The qualified name is matched as a whole, so this test and the
							// Section80G test select different elements even though one local name
							// begins with the other.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80GG", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								break;
							state = 2;
						}

						current = var2_filter.Current;
	
						pos++;
						return true;
	
	label4:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						goto exit;
					}

	exit:
					return false;
				}

				#region IDisposable Member

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// DeductUndChapVIA layer of the Section80GG chain; its logic matches seq361_filter, but it
		/// draws from seq366_filter.
		/// </summary>
		private class seq365_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public 	seq365_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq365_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq365_filter closure;

				public Enumerator(seq365_filter closure)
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

				private IEnumerator var2_filter;
				private int state = 1;

				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
						case 0:
							goto exit;
						case 1:
							break;
						case 2: goto label3;
						case 3: goto label4;
						default:
							continue;
						}

						state = 2;
						// Receives the same raw input sequence that reached the Section80GG layer.
						var2_filter = new seq366_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label3:
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto label4;
							}

							if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}

						current = var2_filter.Current;
	
						pos++;
						return true;

	label4:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						goto exit;
					}

	exit:
					return false;
				}

				#region IDisposable Member

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// ITR4 layer of the Section80GG chain, selecting as seq362_filter does.
		/// </summary>
		private class seq366_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public 	seq366_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq366_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq366_filter closure;

				public Enumerator(seq366_filter closure)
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

				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
						case 0:
							goto exit;
						case 1:
							break;
						case 2: goto label3;
						case 3: goto label4;
						default:
							continue;
						}

						state = 2;
						// If the first input node has no ITR4 children, the first MoveNext goes
						// straight to cleanup and returns false.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					label3:
						for (;;)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label4;
							}

							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}

						current = var2_filter_elements_qname.Current;
	
						pos++;
						return true;

	label4:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						goto exit;
					}

	exit:
					return false;
				}

				#region IDisposable Member

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// Three-item sequence for Section80GG: the two attribute nodes, then that element's
		/// converted amount.
		/// </summary>
		private class seq367_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public 	seq367_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq367_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq367_seq_ closure;

				public Enumerator(seq367_seq_ closure)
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
				/// Same three-step progression as the other sequence enumerators, ending at 0.
				/// </summary>
				private int state = 1;

				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
						case 0:
							goto exit;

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
							// Re-reads the element from var3_current on every enumeration; no
							// result is kept between enumerators.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section80GG", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
	
						goto exit;
					}
	
	exit:
					return false;
				}

				#region IDisposable Member

				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// Top of the Section80GGA chain: keeps the nodes from seq369_filter whose first
		/// ScheduleVIA's first DeductUndChapVIA contains Section80GGA.
		/// </summary>
		private class seq368_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public 	seq368_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq368_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq368_filter closure;

				public Enumerator(seq368_filter closure)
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

				private IEnumerator var2_filter;
				private int state = 1;

				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
						case 0:
							goto exit;
						case 1:
							break;
						case 2: goto label3;
						case 3: goto label4;
						default:
							continue;
						}

						state = 2;
						// Created on the first MoveNext and reused on each later call until the
						// source runs dry.
						var2_filter = new seq369_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label3:
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto label4;
							}

							// A node whose ScheduleVIA lacks Section80GGA is skipped here even
							// though it passed the DeductUndChapVIA layer.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80GGA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								break;
							state = 2;
						}

						current = var2_filter.Current;
	
						pos++;
						return true;
	
	label4:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						goto exit;
					}

	exit:
					return false;
				}

				#region IDisposable Member

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// DeductUndChapVIA layer of the Section80GGA chain, built over seq370_filter.
		/// </summary>
		private class seq369_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public 	seq369_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq369_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq369_filter closure;

				public Enumerator(seq369_filter closure)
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

				private IEnumerator var2_filter;
				private int state = 1;

				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
						case 0:
							goto exit;
						case 1:
							break;
						case 2: goto label3;
						case 3: goto label4;
						default:
							continue;
						}

						state = 2;
						// seq370_filter receives the same raw input sequence that reached this
						// filter.
						var2_filter = new seq370_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label3:
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto label4;
							}

							if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}

						current = var2_filter.Current;
	
						pos++;
						return true;

	label4:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						goto exit;
					}

	exit:
					return false;
				}

				#region IDisposable Member

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}

		private partial class seq370_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence passed down from seq369_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public 	seq370_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}
	}
}
