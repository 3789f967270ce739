/*
 * Builds lazy node sequences that pick values out of an ITR3 element tree. Filter classes come in
 * stacked chains of three. The innermost takes the first item of its input and yields the ITR3
 * children that have a ScheduleCFL child. Each outer filter wraps the next inner one and keeps
 * only items whose ScheduleCFL subtree reaches one element deeper, ending at OthSrcLossRaceHorseCF
 * under TotalOfBFLossesEarlierYrs, AdjTotBFLossInBFLA or CurrentAYloss. The seq classes each yield
 * three items: a node passed in, an attribute named by a passed QName with the text n, and a
 * number read from one leaf of a current node and turned back into text. GetEnumerator returns a
 * fresh Enumerator with its own state counter, so separate passes over the same captured inputs do
 * not interfere.
 */
using System.Xml; // remove if not using "Well formed XML output"
using System.Collections.Generic;
using Altova.Mapforce;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{

		private partial class seq1627_seq_ : System.Collections.IEnumerable	// seq
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Walks states 1, 2 and 3, yielding one item per call. Once state is 0 the loop
				/// body is skipped and every further call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The state is advanced before returning, so the next call resumes
								// at the following case rather than repeating this item.
								state = 2;
								// First item: the node captured as a constructor argument, yielded
								// unchanged.
								current = closure.var1_create_attribute_qname;	// param
								++pos;
								return true;
							case 2:
								state = 3;
								// Second item: a new attribute whose name is the captured QName
								// and whose value is the boxed text n.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								// State goes to 0 before this last item is yielded, so the call
								// after it ends the sequence.
								state = 0;
								// Follows ScheduleCFL, TotalLossCFSummary, LossSummaryDetail and
								// LTCGLossCF from the current node, taking only the first match at
								// each level. The leaf's text is parsed as a decimal, then passed
								// through integer, unsigned long, decimal and double before
								// DoubleToString renders it. For example, a leaf holding 2500 is
								// parsed as 2500 and carried through each type before it is
								// formatted.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								// pos counts the items yielded so far, so it reads 1, 2 and 3
								// after the three successful calls.
								++pos;
								return true;
						}
					}
					// Reached only when state is already 0, meaning all three items have been
					// produced.
					return false;
				}

				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}

		/// <summary>
		/// Passes along the items of seq1629_filter whose first ScheduleCFL,
		/// TotalOfBFLossesEarlierYrs and LossSummaryDetail lead to at least one
		/// OthSrcLossRaceHorseCF element. Filtering is lazy: each MoveNext pulls from the inner
		/// filter only until the next match.
		/// </summary>
		private class seq1628_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Captured input, handed unchanged down the chain. Only its first item is read, by
			/// seq1630_filter at the bottom.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1628_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call builds a new inner chain when the enumerator first moves, so two
			/// enumerations scan independently.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item yielded. It is not cleared when the sequence ends, so it still holds
				/// the final match afterwards.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded, exposed through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning sequence, read for the captured input when the inner chain is built.
				/// </summary>
				private MappingMapToExcel_file_3.seq1628_filter closure;
				/// <summary>
				/// Enumerator over seq1629_filter. It is created on the first MoveNext and set to
				/// null after it is disposed at the end of the sequence or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_3.seq1628_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// States: 1 means not started, 2 means inside the scan loop, 3 means the inner
				/// items are exhausted and cleanup is pending, and 0 means finished.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Setting state to 0 makes later MoveNext calls return false. It neither rewinds
				/// nor releases the inner enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}


				/// <summary>
				/// Count of items yielded so far. It is zero before the first match and after
				/// Reset.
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
				/// The switch jumps back into the body at the point where the last call stopped.
				/// State 1 runs setup, state 2 re-enters the scan loop at lb_2, and state 3 goes
				/// straight to cleanup at lb_3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Breaking out of the switch falls through to the one-time setup below
							// it.
							case 1: break;
							case 2: goto lb_2;
							case 3: goto lb_3;
							default: continue;
						}
						// State is set to 2 before the inner enumerator is created, so every later
						// call skips setup and resumes scanning.
						state = 2;
						var2_filter = new seq1629_filter(closure.var1_filter_elements_qname).GetEnumerator();
						lb_2:
						while (true)
						{
							state = 2;
							// When the inner filter runs dry, state 3 records that and control
							// jumps to the cleanup that ends the sequence.
							if (!var2_filter.MoveNext()) { state = 3; goto lb_3; }
							// Only the first ScheduleCFL, the first TotalOfBFLossesEarlierYrs
							// inside it and the first LossSummaryDetail inside that are examined.
							// An item is kept if that last element has any OthSrcLossRaceHorseCF
							// child; otherwise the loop pulls the next item.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						// State stays 2, so the next call continues with the inner item after this
						// match.
						current = var2_filter.Current;
						++pos;
						return true;
						lb_3:
						state = 0;
						// The inner enumerator is released as soon as the sequence ends rather
						// than waiting for Dispose, and the field is cleared.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the inner chain even when the caller stops before the end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

			}

		}

		/// <summary>
		/// Keeps the items of seq1630_filter whose first ScheduleCFL element has at least one
		/// TotalOfBFLossesEarlierYrs child. It is the middle stage of the chain used by
		/// seq1628_filter.
		/// </summary>
		private class seq1629_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1629_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1629_filter closure;
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_3.seq1629_filter closure)
				{
					this.closure = closure;
				}

				private int state = 1;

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
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto lb_2;
							case 3: goto lb_3;
							default: continue;
						}
						state = 2;
						// The inner enumerator comes from seq1630_filter, built over the same
						// captured input.
						var2_filter = new seq1630_filter(closure.var1_filter_elements_qname).GetEnumerator();
						lb_2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto lb_3; }
							// Tests one level deeper than seq1630_filter; items without
							// TotalOfBFLossesEarlierYrs under their first ScheduleCFL are skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						// Yields the inner item itself, not the TotalOfBFLossesEarlierYrs element,
						// so outer stages receive ITR3 elements.
						current = var2_filter.Current;
						++pos;
						return true;
						lb_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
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
		/// Bottom stage of a chain: reads the captured input directly instead of wrapping another
		/// filter.
		/// </summary>
		private class seq1630_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1630_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1630_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 children of the input's first item, created on the
				/// first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_3.seq1630_filter closure)
				{
					this.closure = closure;
				}

				private int state = 1;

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
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto lb_2;
							case 3: goto lb_3;
							default: continue;
						}
						state = 2;
						// Only the first item of the captured input is used, cast to a node, and
						// its ITR3 children are enumerated. If the input held two nodes, only the
						// first one's ITR3 children would be seen.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						lb_2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto lb_3; }
							// Keeps an ITR3 element only if it has at least one ScheduleCFL child,
							// so every stage above can follow ScheduleCFL.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						// The ITR3 element itself becomes the yielded item.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
						lb_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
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
		/// Yields the same three-item pattern as seq1627_seq_, but its numeric item is taken from
		/// OthSrcLossRaceHorseCF under TotalOfBFLossesEarlierYrs. That is the leaf whose presence
		/// seq1628_filter tests.
		/// </summary>
		private class seq1631_seq_ : System.Collections.IEnumerable	// seq
		{
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute built for the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleCFL path for the third item starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1631_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1631_seq_ closure;

				public Enumerator(MappingMapToExcel_file_3.seq1631_seq_ closure)
				{
					this.closure = closure;
				}

				private int state = 1;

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
				/// One item per call through states 1, 2 and 3; when state is 0 the call returns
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
								// First item is the captured node as given.
								current = closure.var1_create_attribute_qname;	// param
								++pos;
								return true;
							case 2:
								state = 3;
								// Second item is a new attribute with the captured name and the
								// text n.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								// Ending the sequence before yielding the last item means the next
								// call returns false without reading the tree again.
								state = 0;
								// Path ScheduleCFL, TotalOfBFLossesEarlierYrs, LossSummaryDetail,
								// OthSrcLossRaceHorseCF, first match at each level. The leaf text
								// goes through decimal, integer, unsigned long, decimal and double
								// before DoubleToString; a leaf holding 750 is parsed as 750 and
								// converted along that chain.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
								return true;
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
		/// Top stage of the second chain. It keeps items of seq1633_filter whose first ScheduleCFL,
		/// AdjTotBFLossInBFLA and LossSummaryDetail lead to an OthSrcLossRaceHorseCF element.
		/// </summary>
		private class seq1632_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1632_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1632_filter closure;
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_3.seq1632_filter closure)
				{
					this.closure = closure;
				}

				private int state = 1;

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
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto lb_2;
							case 3: goto lb_3;
							default: continue;
						}
						state = 2;
						// The inner enumerator is seq1633_filter over the same input, built once
						// on the first call.
						var2_filter = new seq1633_filter(closure.var1_filter_elements_qname).GetEnumerator();
						lb_2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto lb_3; }
							// Same shape as the test in seq1628_filter, but the second level is
							// AdjTotBFLossInBFLA, matching the path read by seq1635_seq_.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
						lb_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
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
		/// Middle stage of the second chain: keeps items of seq1634_filter whose first ScheduleCFL
		/// has an AdjTotBFLossInBFLA child.
		/// </summary>
		private class seq1633_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1633_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1633_filter closure;
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_3.seq1633_filter closure)
				{
					this.closure = closure;
				}

				private int state = 1;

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
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto lb_2;
							case 3: goto lb_3;
							default: continue;
						}
						state = 2;
						// Wraps seq1634_filter, which supplies ITR3 elements that already have
						// ScheduleCFL.
						var2_filter = new seq1634_filter(closure.var1_filter_elements_qname).GetEnumerator();
						lb_2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto lb_3; }
							// Items without AdjTotBFLossInBFLA under their first ScheduleCFL are
							// skipped, and scanning continues.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
						lb_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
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
		/// Bottom stage of the second chain. It yields the ITR3 children of the input's first item
		/// that contain ScheduleCFL.
		/// </summary>
		private class seq1634_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1634_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1634_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_3.seq1634_filter closure)
				{
					this.closure = closure;
				}

				private int state = 1;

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
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto lb_2;
							case 3: goto lb_3;
							default: continue;
						}
						state = 2;
						// As in seq1630_filter, only the first item of the captured input is cast
						// to a node and searched for ITR3 children.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						lb_2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto lb_3; }
							// A ScheduleCFL child is required before an ITR3 element reaches the
							// stages above.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
						lb_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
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
		/// Three-item sequence whose numeric item is OthSrcLossRaceHorseCF under
		/// AdjTotBFLossInBFLA, the leaf whose presence seq1632_filter tests.
		/// </summary>
		private class seq1635_seq_ : System.Collections.IEnumerable	// seq
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1635_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1635_seq_ closure;

				public Enumerator(MappingMapToExcel_file_3.seq1635_seq_ closure)
				{
					this.closure = closure;
				}

				private int state = 1;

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
				/// States 1, 2 and 3 produce the param node, the n attribute and the reformatted
				/// number in that order.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;	// param
								++pos;
								return true;
							case 2:
								state = 3;
								// The attribute value is always the boxed text n, whatever node is
								// captured.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Path ScheduleCFL, AdjTotBFLossInBFLA, LossSummaryDetail,
								// OthSrcLossRaceHorseCF, first match at each level. The text is
								// converted through decimal, integer, unsigned long, decimal and
								// double before DoubleToString.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
								return true;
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
		/// Top stage of the third chain. It keeps items of seq1637_filter whose first ScheduleCFL,
		/// CurrentAYloss and LossSummaryDetail lead to an OthSrcLossRaceHorseCF element.
		/// </summary>
		private class seq1636_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1636_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1636_filter closure;
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_3.seq1636_filter closure)
				{
					this.closure = closure;
				}

				private int state = 1;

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
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto lb_2;
							case 3: goto lb_3;
							default: continue;
						}
						state = 2;
						// The inner enumerator is seq1637_filter, built on the first call from the
						// captured input.
						var2_filter = new seq1637_filter(closure.var1_filter_elements_qname).GetEnumerator();
						lb_2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto lb_3; }
							// The second level here is CurrentAYloss; otherwise the test matches
							// the other top stages.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
						lb_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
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
		/// Middle stage of the third chain: keeps items of seq1638_filter whose first ScheduleCFL
		/// has a CurrentAYloss child.
		/// </summary>
		private class seq1637_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1637_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1637_filter closure;
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_3.seq1637_filter closure)
				{
					this.closure = closure;
				}

				private int state = 1;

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
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto lb_2;
							case 3: goto lb_3;
							default: continue;
						}
						state = 2;
						// Pulls from seq1638_filter, which receives the same captured input.
						var2_filter = new seq1638_filter(closure.var1_filter_elements_qname).GetEnumerator();
						lb_2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto lb_3; }
							// Items lacking CurrentAYloss under their first ScheduleCFL are
							// dropped here before the top stage tests deeper.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
						lb_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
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

		private partial class seq1638_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Captured input of the third chain's bottom stage, stored unchanged for its
			/// enumerator.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1638_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new Enumerator bound to this sequence on each call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item yielded by this stage.
				/// </summary>
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1638_filter closure;
				/// <summary>
				/// Enumerator over the elements this stage scans. It is held between calls so the
				/// scan can resume.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_3.seq1638_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Starts at 1, meaning not yet started, like the other stages.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Sets state to 0 and pos to 0; the scan is not rewound.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}


				/// <summary>
				/// Number of items this stage has yielded so far.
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
			}

		}

	}

}
