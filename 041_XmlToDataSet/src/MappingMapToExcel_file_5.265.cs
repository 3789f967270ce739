/*
 * Builds lazy sequences over a parsed XML document in two roles. Filter classes come in pairs. The
 * inner filter takes the first node of its input, walks that node's ITR5 children and keeps those
 * with a ScheduleDCG child. The outer filter wraps the inner one and keeps only the elements whose
 * first ScheduleDCG, then first SummaryFromDeprSchCG, holds a given summary child, either
 * BuildingSummaryCG or FurnitureSummary. Each seq_ class yields three items for one source node: a
 * supplied attribute node, a newly built attribute, and a numeric text read four element levels
 * down and reduced to a whole value.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq3145_seq_ : System.Collections.IEnumerable
		{

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items over three calls, then false. State 1 hands back the
				/// stored attribute node unchanged, state 2 a new attribute named by
				/// var2_create_qname with the boxed value "n", and state 3 the DeprBlockTot5Percent
				/// value. Each case sets the next state before it returns, so a caller that stops
				/// early leaves the later items unbuilt.
				/// </summary>
				public bool MoveNext()
				{
					// The loop is left only through a return inside a case, or skipped at once
					// when state is already 0 after the third item or a Reset.
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							// Takes the first match at each level (ScheduleDCG,
							// SummaryFromDeprSchCG, BuildingSummaryCG, DeprBlockTot5Percent) under
							// var3_current and reads its text. It then passes that text through
							// decimal, integer, long, decimal and double before turning it back
							// into text, so the value that gets formatted is whole. For example, a
							// text of 1500 stays the value 1500 through every step. Setting state
							// to 0 makes this the last item.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot5Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
						}
					}

					// Reached only when state is 0 on entry, so every call after the third item,
					// or after Reset, reports the end.
					return false;
				}


				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer selection step. It keeps the ITR5 elements from seq3147_filter whose first
		/// ScheduleDCG and first SummaryFromDeprSchCG lead to a BuildingSummaryCG element. The
		/// source is stored unevaluated, so each enumeration reads it afresh.
		/// </summary>
		private class seq3146_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence, passed on untouched to the inner filter; only its first node is
			/// searched there.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3146_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call builds a new enumerator over this object, with its own state and position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq3146_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3146_filter closure;
				/// <summary>
				/// Inner enumerator over seq3147_filter's output. It is created on the first
				/// MoveNext and released when the scan ends or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Step codes: 1 = not started, 2 = scanning inner results, 3 = inner results used
				/// up and to be released, 0 = finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq3146_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting state to 0 ends the sequence rather than restarting it. Later MoveNext
				/// calls return false without touching var2_filter, which stays open until Dispose.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of elements handed out so far; Reset puts it back to 0.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Holds the last element handed out; it is not cleared when the sequence ends.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Pulls from the inner filter and returns on the first element that passes the
				/// BuildingSummaryCG test. Because var2_filter keeps its place, the next call
				/// resumes the scan just after the element last returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// Creating the inner enumerator here rather than in the
								// constructor leaves the source unread until the first MoveNext.
								state = 2; var2_filter = new MappingMapToExcel_file_5.seq3147_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Only the first ScheduleDCG and the first
									// SummaryFromDeprSchCG under it are examined. A
									// BuildingSummaryCG under a later sibling does not let the
									// element pass. pos counts passed elements only.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) { current = var2_filter.Current; pos++; return true; }
								}
								// Inner results used up: move to the release step instead of
								// returning false here, so the inner enumerator is disposed on
								// this same call.
								state = 3;
								break;
							case 3:
								// Release and null the inner enumerator, then report the end;
								// state 0 keeps later calls from reaching this step again.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}

					return false;

				}


				public void Dispose()
				{
					// Releases the inner enumerator when a caller stops before the end; after a
					// complete pass the field is already null.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;

				}
			}
		}
		/// <summary>
		/// Inner selection step. From the first node of the source it picks the ITR5 child elements
		/// that have at least one ScheduleDCG child, in the order FilterElements returns them.
		/// </summary>
		private class seq3147_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3147_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq3147_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3147_filter closure;
				/// <summary>
				/// ITR5 children of the source's first node; opened on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq3147_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Ends the sequence instead of restarting it; var2_filter_elements_qname stays
				/// open until Dispose.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// Only the first item of the source is searched, and any further
								// items are ignored. ITR5 is matched in its own namespace, which
								// differs from the one used for ScheduleDCG.
								state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Whether ScheduleDCG exists is the only test here; what lies
									// under it is checked by the outer filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { current = var2_filter_elements_qname.Current; pos++; return true; }
								}
								// No more ITR5 children: go to the release step on this same call.
								state = 3;
								break;
							case 3:
								// Release the ITR5 enumerator before reporting the end.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}

					return false;

				}


				public void Dispose()
				{
					// Covers callers that abandon the sequence early; a finished pass has already
					// nulled the field.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;

				}
			}
		}
		/// <summary>
		/// Three-item sequence for one source node, built like seq3145_seq_, but its third item
		/// comes from DeprBlockTot10Percent.
		/// </summary>
		private class seq3148_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the third item's path starts; the path is walked only when that item
			/// is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three values; no element is read until the third MoveNext.
			/// </summary>
			public seq3148_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq3148_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3148_seq_ closure;
				/// <summary>
				/// 1, 2 and 3 pick the next item to yield; 0 means all three have been handed out.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq3148_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Ends the sequence; it does not rewind to the first item.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// First item: the supplied attribute node, as given.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// Second item: a new attribute built on each pass, so two passes
							// return two distinct attribute objects.
							case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							// Third item: the first DeprBlockTot10Percent under BuildingSummaryCG,
							// SummaryFromDeprSchCG and ScheduleDCG of var3_current. It goes
							// through the same decimal, integer, long, decimal and double chain,
							// so any fractional part is gone before formatting.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot10Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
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
		/// Same two-stage selection as seq3146_filter, with its own inner seq3150_filter; it also
		/// requires BuildingSummaryCG under the first SummaryFromDeprSchCG.
		/// </summary>
		private class seq3149_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3149_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq3149_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3149_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq3149_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The inner filter is built over the same source sequence this
								// filter was given.
								state = 2; var2_filter = new MappingMapToExcel_file_5.seq3150_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// An element passes only if the first ScheduleDCG, and the
									// first SummaryFromDeprSchCG under it, contain a
									// BuildingSummaryCG child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) { current = var2_filter.Current; pos++; return true; }
								}
								state = 3;
								break;
							case 3:
								// Dispose, null, and stop; later calls find state 0 and return
								// false.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}

					return false;

				}


				public void Dispose()
				{
					// Releases the inner enumerator if iteration stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;

				}
			}
		}
		/// <summary>
		/// Inner step for seq3149_filter: ITR5 children of the source's first node that contain
		/// ScheduleDCG.
		/// </summary>
		private class seq3150_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3150_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq3150_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3150_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq3150_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The source's first node is the only one searched for ITR5
								// children.
								state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Passes on each ITR5 element with a ScheduleDCG child; pos
									// counts only those.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { current = var2_filter_elements_qname.Current; pos++; return true; }
								}
								state = 3;
								break;
							case 3:
								// Release the child enumerator and finish.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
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
		/// Three-item sequence like seq3148_seq_; its third item reads DeprBlockTot100Percent.
		/// </summary>
		private class seq3151_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start of the element path for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3151_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq3151_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3151_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq3151_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// First item: the supplied attribute node.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// Second item: a fresh attribute named var2_create_qname, holding "n".
							case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							// Third item: the first DeprBlockTot100Percent under the first
							// BuildingSummaryCG, SummaryFromDeprSchCG and ScheduleDCG of
							// var3_current. Its text is reduced to a whole value and formatted
							// back to text. This is the final item.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot100Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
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
		/// Two-stage selection again, wrapping seq3153_filter and testing for BuildingSummaryCG.
		/// </summary>
		private class seq3152_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3152_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq3152_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3152_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq3152_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// Inner ITR5 filter over the same source, opened on first use.
								state = 2; var2_filter = new MappingMapToExcel_file_5.seq3153_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Same test as in seq3146_filter: only the first ScheduleDCG
									// and first SummaryFromDeprSchCG count.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) { current = var2_filter.Current; pos++; return true; }
								}
								state = 3;
								break;
							case 3:
								// End of inner results: release it, then report the end.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}

					return false;

				}


				public void Dispose()
				{
					// Releases the inner enumerator when enumeration is abandoned.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;

				}
			}
		}
		/// <summary>
		/// Inner step for seq3152_filter: ITR5 children of the first source node that have
		/// ScheduleDCG.
		/// </summary>
		private class seq3153_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3153_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq3153_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3153_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq3153_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// Search is limited to the first item of the source.
								state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// The ScheduleDCG check lets the outer filter walk the path
									// under ScheduleDCG.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { current = var2_filter_elements_qname.Current; pos++; return true; }
								}
								state = 3;
								break;
							case 3:
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}

					return false;

				}


				public void Dispose()
				{
					// Release for early exit; null afterwards.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;

				}
			}
		}
		/// <summary>
		/// Three-item sequence like the other seq_ classes; its third item reads TotBuildng under
		/// BuildingSummaryCG.
		/// </summary>
		private class seq3154_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3154_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq3154_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3154_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq3154_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							// Third item: the first TotBuildng four levels below var3_current,
							// passed through the decimal, integer and double conversions to text.
							// Setting state to 0 makes it the last item.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotBuildng", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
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
		/// Two-stage selection that tests for FurnitureSummary instead of BuildingSummaryCG,
		/// wrapping seq3156_filter.
		/// </summary>
		private class seq3155_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3155_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq3155_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3155_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq3155_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The inner seq3156_filter supplies the candidate ITR5 elements.
								state = 2; var2_filter = new MappingMapToExcel_file_5.seq3156_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// An element passes when its first ScheduleDCG's first
									// SummaryFromDeprSchCG has a FurnitureSummary child;
									// BuildingSummaryCG plays no part here.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) { current = var2_filter.Current; pos++; return true; }
								}
								state = 3;
								break;
							case 3:
								// Release the inner enumerator and finish.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}

					return false;

				}


				public void Dispose()
				{
					// Releases the inner enumerator if the caller stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;

				}
			}
		}
		private partial class seq3156_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence for the ITR5 search that this inner filter performs.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3156_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// A fresh enumerator per call, each starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq3156_filter.Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3156_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children; null until it is first opened.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext opens the child enumerator.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq3156_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, which ends the sequence rather than rewinding it.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

			}
		}
	}

}
