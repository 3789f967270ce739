/*
 * Builds lazy node sequences over an income tax return document for export rows. The filter
 * enumerables take the first node of a source sequence, walk its ITR4 child elements, and yield
 * only those whose first ScheduleBFLA child holds a given child element (HP or
 * BusProfExclSpecProf). Two of them stack on another filter and apply a deeper test under IncBFLA.
 * The sequence enumerables each yield exactly three items for one selected node: two attribute
 * nodes passed in by the caller, then one element's text run through decimal, integer, unsigned
 * long and double conversions back to a string. Every enumerator is a small state machine that
 * does no work until MoveNext is first called.
 */
using System;
using System.Collections;
using System.Xml.Xsl;
using altova = Altova;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		// Component seq1166_filter 
		private partial class seq1166_filter : IEnumerable
		{

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps the owning enumerable so that the source sequence is read only when
				/// MoveNext first runs, not at construction.
				/// </summary>
				public Enumerator(seq1166_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// State 1 means not started, 2 means scanning children, 3 means exhausted and
				/// awaiting cleanup, and 0 means finished. It starts at 1 so that the first
				/// MoveNext builds the child enumerator.
				/// </summary>
				int state = 1; 
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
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
				/// Loops over the switch until a case returns. A case that only changes state and
				/// breaks falls straight into the next state within the same call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
					case 1: 
						// Component set-iterate 1167 data_only
						state = 2;
						// Only the first node of the source is searched. Its ITR4 children are
						// enumerated lazily, and the enumerator is held across calls so that
						// scanning resumes just after the last match.
						var2_filter_elements_qname = altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2: 
						// Example: with three ITR4 children where only the second has ScheduleBFLA
						// with HP, the first MoveNext skips child one and returns child two with
						// Position 1. The next call skips child three, reaches case 3 and returns
						// false.
						while (true)
						{
							// Re-set on every pass so the state stays 2 while a candidate is
							// checked. Only running out of children moves it to 3.
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// A child matches when its first ScheduleBFLA element has at least one
							// HP child. A non-matching child is skipped without leaving the loop.
							if (altova.Functions.Core.Exists(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "HP", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								break;
						}
						// Exhaustion also breaks out of the switch, and the outer while then runs
						// case 3 in this same call, so the caller gets false at once.
						if (state == 3)
							break;
						// Position counts matched items only, so it is 1 for the first item
						// yielded.
						current = var2_filter_elements_qname.Current;
						this.pos++;
						return true;
					case 3: 
						state = 0;
						// The child enumerator is released and its reference dropped once the scan
						// ends, so it is not held after the last false.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					} return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
				// Releases the child enumerator when the caller stops reading before case 3 has
				// run.
				MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}



				#endregion
			}
		}

		// Component seq1167_seq_ 
		private class seq1167_seq_ : IEnumerable
		{

			/// <summary>
			/// Yields a fixed three-item row: the first attribute node, the second attribute node,
			/// then a converted value read from under the context node.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				// closure
				seq1167_seq_ closure;

				public Enumerator(seq1167_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Each state names the next item to emit. State 0 after the third item makes every
				/// later MoveNext return false.
				/// </summary>
				int state = 1; 
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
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
				/// The first three calls return true with Position 1, 2 and 3. The fourth sees
				/// state 0, skips the switch and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
					case 1: 
						// Component value-of 1168 data_only
						state = 2;
							// The attribute nodes are handed out as given, with no conversion
							// here.
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
					case 2: 
						// Component value-of 1169 data_only
						state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
					case 3: 
						// Component value-of 1170 data_only
						state = 0;
								// Follows ScheduleBFLA, then HP, then IncBFLA, then
								// BFAllUs35Cl4Setoff under the context node, taking the first
								// element at each level. It reads that element's text, parses it
								// as a decimal, and chains the integer, unsigned long and double
								// conversions to produce a string. This runs only on the third
								// call.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "BFAllUs35Cl4Setoff", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "IncBFLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "HP", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					} return false;
				}

				#region IDisposable Members

				/// <summary>
				/// This enumerator holds no child enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}



				#endregion
			}

		


			/// <summary>
			/// Fixed by the constructor and yielded first, then the next field is yielded second.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node under which the ScheduleBFLA path for the third item is resolved.
			/// </summary>
			private IMFNode var3_current;

			public seq1167_seq_  (IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call hands out a new enumerator with its own state and position, so the
			/// sequence can be read more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		// Component seq1168_filter 
		private class seq1168_filter : IEnumerable
		{

			/// <summary>
			/// Runs the same scan as the first filter: ITR4 children of the first source node whose
			/// first ScheduleBFLA holds an HP element.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				// closure
				seq1168_filter closure;

				public Enumerator(seq1168_filter closure)
				{
					this.closure = closure;
				}

				int state = 1; 
				/// <summary>
				/// Child enumerator created on the first MoveNext and kept until the scan ends or
				/// Dispose runs.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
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
					while (state != 0) switch (state)
					{
					case 1: 
						// Component set-iterate 1171 data_only
						state = 2;
						// Builds the ITR4 child enumerator from the first source item only. Later
						// items of the source are never examined.
						var2_filter_elements_qname = altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2: 
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Tests for an HP element inside the first ScheduleBFLA of the
							// candidate. A candidate without one is passed over.
							if (altova.Functions.Core.Exists(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "HP", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								break;
						}
						// Leaving the switch here lets the outer loop run the cleanup state
						// without another call from the caller.
						if (state == 3)
							break;
						current = var2_filter_elements_qname.Current;
						this.pos++;
						return true;
					case 3: 
						state = 0;
						// Disposal happens once the children are exhausted, and the reference is
						// cleared so it is not kept.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					} return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
				// Covers early abandonment, when the caller stops before the scan reaches its end.
				MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}



				#endregion
			}

		


			/// <summary>
			/// Source sequence. Only its first item is used, as the parent for the ITR4 search.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1168_filter  (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// A fresh enumerator per call means the scan restarts from the first ITR4 child each
			/// time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		// Component seq1169_seq_ 
		private class seq1169_seq_ : IEnumerable
		{

			/// <summary>
			/// Three-item row like the others. Only the element read for the third item differs.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				// closure
				seq1169_seq_ closure;

				public Enumerator(seq1169_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1; 
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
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
				/// Returns the two attribute nodes on the first two calls and the converted value
				/// on the third. Any call after that returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
					case 1: 
						// Component value-of 1172 data_only
						state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
					case 2: 
						// Component value-of 1173 data_only
						state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
					case 3: 
						// Component value-of 1174 data_only
						state = 0;
								// Uses the same path through ScheduleBFLA, HP and IncBFLA, but
								// reads IncOfCurYrAfterSetOffBFLosses. Only the first element at
								// each level is followed.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "IncOfCurYrAfterSetOffBFLosses", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "IncBFLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "HP", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					} return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
				}



				#endregion
			}

		


			/// <summary>
			/// First attribute node of the row, yielded before the other two items.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node the path for the third item starts from, fixed at construction.
			/// </summary>
			private IMFNode var3_current;

			public seq1169_seq_  (IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		// Component seq1170_filter 
		private class seq1170_filter : IEnumerable
		{

			/// <summary>
			/// Filters ITR4 children whose first ScheduleBFLA contains a BusProfExclSpecProf
			/// element rather than HP.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				// closure
				seq1170_filter closure;

				public Enumerator(seq1170_filter closure)
				{
					this.closure = closure;
				}

				int state = 1; 
				/// <summary>
				/// Kept between MoveNext calls so that each call continues scanning from where the
				/// previous one stopped.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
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
					while (state != 0) switch (state)
					{
					case 1: 
						// Component set-iterate 1175 data_only
						state = 2;
						// As in the other filters, only the first node of the source sequence
						// supplies ITR4 children.
						var2_filter_elements_qname = altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2: 
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// A candidate passes when at least one BusProfExclSpecProf element
							// sits in its first ScheduleBFLA.
							if (altova.Functions.Core.Exists(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "BusProfExclSpecProf", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								break;
						}
						if (state == 3)
							break;
						current = var2_filter_elements_qname.Current;
						this.pos++;
						return true;
					case 3: 
						state = 0;
						// Reached once per scan, after the last ITR4 child has been tried.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					} return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
				MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}



				#endregion
			}

		


			/// <summary>
			/// Source whose first item is the parent of the scanned ITR4 elements.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1170_filter  (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		// Component seq1171_seq_ 
		private class seq1171_seq_ : IEnumerable
		{

			/// <summary>
			/// Emits the two attribute nodes and then a value taken from the BusProfExclSpecProf
			/// branch.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				// closure
				seq1171_seq_ closure;

				public Enumerator(seq1171_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1; 
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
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
					while (state != 0) switch (state)
					{
					case 1: 
						// Component value-of 1176 data_only
						state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
					case 2: 
						// Component value-of 1177 data_only
						state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
					case 3: 
						// Component value-of 1178 data_only
						state = 0;
								// Reads IncOfCurYrUndHeadFromCYLA under IncBFLA within
								// BusProfExclSpecProf within ScheduleBFLA of the context node. The
								// text is converted the same way as in the other rows.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "IncOfCurYrUndHeadFromCYLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "IncBFLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "BusProfExclSpecProf", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					} return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
				}



				#endregion
			}

		


			/// <summary>
			/// Held for the enumerator's first item. No other use is made of it here.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq1171_seq_  (IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		// Component seq1172_filter 
		private class seq1172_filter : IEnumerable
		{

			/// <summary>
			/// Two-stage filter. It takes the matches of seq1173_filter and keeps those that also
			/// have a BFlossPrevYrUndSameHeadSetoff element under IncBFLA.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				// closure
				seq1172_filter closure;

				public Enumerator(seq1172_filter closure)
				{
					this.closure = closure;
				}

				int state = 1; 
				/// <summary>
				/// Enumerator over the inner filter's output, not over raw ITR4 children.
				/// </summary>
				IEnumerator var2_filter;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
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
					while (state != 0) switch (state)
					{
					case 1: 
						// Component set-iterate 1179 data_only
						state = 2;
						// The inner filter receives the raw source, so the ITR4 and
						// BusProfExclSpecProf test runs there, and this class applies only the
						// deeper test to its output.
						var2_filter = new seq1173_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2: 
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Each level takes the first element found, so only the first
							// ScheduleBFLA, BusProfExclSpecProf and IncBFLA are inspected. A later
							// sibling that holds the element does not count.
							if (altova.Functions.Core.Exists(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "BFlossPrevYrUndSameHeadSetoff", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "IncBFLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "BusProfExclSpecProf", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								break;
						}
						if (state == 3)
							break;
						// The yielded item is the ITR4 element itself, not the nested element that
						// was tested.
						current = var2_filter.Current;
						this.pos++;
						return true;
					case 3: 
						state = 0;
						// Disposes the inner filter's enumerator, which in turn releases the ITR4
						// child enumerator it holds.
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					} return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
				// Passing the dispose on to the inner enumerator frees both stages when reading
				// stops early.
				MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}



				#endregion
			}

		


			/// <summary>
			/// Handed unchanged to the inner filter, which is the only place it is read.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1172_filter  (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		// Component seq1173_filter 
		private class seq1173_filter : IEnumerable
		{

			/// <summary>
			/// Supplies the first stage of the two-stage filter above: ITR4 children with a
			/// BusProfExclSpecProf branch.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				// closure
				seq1173_filter closure;

				public Enumerator(seq1173_filter closure)
				{
					this.closure = closure;
				}

				int state = 1; 
				IEnumerator var2_filter_elements_qname;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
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
					while (state != 0) switch (state)
					{
					case 1: 
						// Component set-iterate 1180 data_only
						state = 2;
						// Enumerates the ITR4 children of the first source node on the first call
						// only.
						var2_filter_elements_qname = altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2: 
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Same BusProfExclSpecProf existence test as the earlier single-stage
							// filter.
							if (altova.Functions.Core.Exists(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "BusProfExclSpecProf", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								break;
						}
						if (state == 3)
							break;
						current = var2_filter_elements_qname.Current;
						this.pos++;
						return true;
					case 3: 
						state = 0;
						// Ends the scan and drops the child enumerator in a single step.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					} return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
				// Releases the child enumerator if the outer filter disposes this one before
				// exhaustion.
				MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}



				#endregion
			}

		


			private IEnumerable var1_filter_elements_qname;

			public seq1173_filter  (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		// Component seq1174_seq_ 
		private class seq1174_seq_ : IEnumerable
		{

			/// <summary>
			/// Row for one node: two attribute nodes, then the BFlossPrevYrUndSameHeadSetoff value.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				// closure
				seq1174_seq_ closure;

				public Enumerator(seq1174_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1; 
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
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
					while (state != 0) switch (state)
					{
					case 1: 
						// Component value-of 1181 data_only
						state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
					case 2: 
						// Component value-of 1182 data_only
						state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
					case 3: 
						// Component value-of 1183 data_only
						state = 0;
								// Reads the same element that seq1172_filter tests for. For nodes
								// that filter yields, the element exists when this runs.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "BFlossPrevYrUndSameHeadSetoff", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "IncBFLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "BusProfExclSpecProf", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					} return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
				}



				#endregion
			}

		


			/// <summary>
			/// Supplied by the caller and yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq1174_seq_  (IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		// Component seq1175_filter 
		private class seq1175_filter : IEnumerable
		{

			/// <summary>
			/// Two-stage filter that keeps the BusProfExclSpecProf matches of seq1176_filter having
			/// a BFUnabsorbedDeprSetoff element under IncBFLA.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				// closure
				seq1175_filter closure;

				public Enumerator(seq1175_filter closure)
				{
					this.closure = closure;
				}

				int state = 1; 
				IEnumerator var2_filter;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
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
					while (state != 0) switch (state)
					{
					case 1: 
						// Component set-iterate 1184 data_only
						state = 2;
						// The inner filter does the ITR4 and BusProfExclSpecProf selection. This
						// stage only narrows its results further.
						var2_filter = new seq1176_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2: 
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Follows the first element at each level down to IncBFLA, then
							// requires at least one BFUnabsorbedDeprSetoff child.
							if (altova.Functions.Core.Exists(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "BFUnabsorbedDeprSetoff", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "IncBFLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "BusProfExclSpecProf", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								break;
						}
						if (state == 3)
							break;
						current = var2_filter.Current;
						this.pos++;
						return true;
					case 3: 
						state = 0;
						// Cleanup covers both stages, because the inner enumerator owns the ITR4
						// child enumerator.
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					} return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
				MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}



				#endregion
			}

		


			/// <summary>
			/// Passed straight through to seq1176_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1175_filter  (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		// Component seq1176_filter 
		private partial class seq1176_filter : IEnumerable
		{

			private partial class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				// closure
				seq1176_filter closure;

				/// <summary>
				/// The source is not read here. Reading starts with the first MoveNext.
				/// </summary>
				public Enumerator(seq1176_filter closure)
				{
					this.closure = closure;
				}

				int state = 1; 
				IEnumerator var2_filter_elements_qname;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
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
					while (state != 0) switch (state)
					{
					case 1: 
						// Component set-iterate 1185 data_only
						state = 2;
						// The ITR4 children of the first source node become the candidates for the
						// BusProfExclSpecProf test.
						var2_filter_elements_qname = altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2: 
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Keeps a candidate only when its first ScheduleBFLA holds a
							// BusProfExclSpecProf element.
							if (altova.Functions.Core.Exists(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "BusProfExclSpecProf", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName( "ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								break;
						}
						if (state == 3)
							break;
						current = var2_filter_elements_qname.Current;
						this.pos++;
						return true;
					case 3: 
						state = 0;
						// After this, state 0 makes further MoveNext calls return false without
						// touching the source.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					} return false;
				}
			}

		


			/// <summary>
			/// Only the first item of this source is used, as the parent of the ITR4 elements.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1176_filter  (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each enumerator starts in state 1, so every call yields an independent scan from the
			/// beginning.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
}
}
