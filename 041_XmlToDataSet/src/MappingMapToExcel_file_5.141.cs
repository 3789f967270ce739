/*
 * Walks an ITR5 XML document and produces the node sequences a mapping needs for three loss
 * figures found under ScheduleCFL: HPLossCF in TotalLossCFSummary, BusLossOthThanSpecLossCF in
 * TotalOfBFLossesEarlierYrs, and BusLossOthThanSpecLossCF in AdjTotBFLossInBFLA. Each figure has a
 * three-level chain of lazy filter enumerables. The innermost level selects ITR5 elements, and
 * each outer level wraps the level below it and keeps fewer nodes, so a node comes out of the
 * outermost filter only if the whole element path exists. The "seq_" classes then emit three items
 * for one such node: a given node, a new attribute with the value "n", and the figure's value
 * converted to a whole-number string. Every enumerator is a small state machine and pulls one item
 * at a time from the enumerator it wraps.
 */
using System.Web;
using System.Xml.XPath;
using System.Collections;
using Altova.Mapforce;
using XmlToDataSet;
using AltovaFunctions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq1526_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members

				/// <summary>
				/// Returns the next node from seq1527_filter whose
				/// ScheduleCFL/TotalLossCFSummary/LossSummaryDetail path has an HPLossCF child.
				/// State 1 means not started, 2 means iterating, and 0 means closed. State 3 is set
				/// only briefly before the shared cleanup below. Example: if the inner filter
				/// yields A (no HPLossCF), B (has it) and C (no HPLossCF), the first call returns B
				/// with pos 1. The second call reads C, runs out, disposes the inner enumerator and
				/// returns false. Any later call returns false at once.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 0) return false; // stream already closed
					if (state == 1)			// first loop iteration
					{
						state = 2;
						// The inner enumerator is created lazily on the first MoveNext, so the
						// input sequence is not touched until someone iterates.
						var2_filter = new MappingMapToExcel_file_5.seq1527_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (true)
						{
							// When the inner enumerator runs out, the loop breaks and control
							// falls through to the shared closing code below.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
								
							// Each hop takes only the first matching child, so only the first
							// ScheduleCFL, the first TotalLossCFSummary and the first
							// LossSummaryDetail are checked. An HPLossCF under a later sibling is
							// not seen. Exists is true when the final filter yields at least one
							// element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) 
							{
								// The inner node itself is kept as Current, not the HPLossCF
								// element, so downstream code gets the ITR5 node and walks the
								// path again.
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
					}
					
					// Setting state 0 before disposing means a repeat MoveNext after exhaustion
					// returns false without touching the released enumerator.
					state = 0;
					
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if iteration stopped early. It nulls the field, so
				/// a following MoveNext cleanup passes null to MFEnumerator.Dispose.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					}

				#endregion
			}
		}

		/// <summary>
		/// Middle level of the HPLossCF chain: it wraps seq1528_filter and keeps only nodes whose
		/// first ScheduleCFL child has a TotalLossCFSummary child. It is reusable, because each
		/// GetEnumerator call builds a fresh enumerator over the same stored input.
		/// </summary>
		private class seq1527_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence is passed down unchanged to seq1528_filter, which reads only its
			/// first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1527_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname =
					var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1527_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current holds the last node returned. It keeps that value after MoveNext returns
				/// false.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the nodes returned so far and is exposed as Position. It starts at 0, so
				/// after the first successful MoveNext it is 1.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_5.seq1527_filter closure;
				/// <summary>
				/// The seq1528_filter enumerator being consumed. It is null before the first
				/// MoveNext and after exhaustion or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, which tells MoveNext to create the inner enumerator on its first
				/// call.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq1527_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				/// <summary>
				/// Reset sets the state to 0, not back to 1, so after Reset MoveNext returns false
				/// and no new iteration starts.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Same state machine as in the outer filter, with a shorter path test: only
				/// ScheduleCFL followed by TotalLossCFSummary.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 0) return false; // stream already closed
					if (state == 1)			// first loop iteration
					{
						state = 2;
						// Builds the next level down from the same input sequence the closure was
						// constructed with.
						var2_filter = new MappingMapToExcel_file_5.seq1528_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (true)
						{
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							
							// Checks only the first ScheduleCFL child. A node is kept when that
							// child has at least one TotalLossCFSummary element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
					}
					
					// All exits after iteration starts pass through here, so the inner enumerator
					// is released exactly once on normal completion.
					state = 0;
					
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}

				/// <summary>
				/// Calling Dispose after MoveNext has already cleaned up passes null to
				/// MFEnumerator.Dispose.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;}

				#endregion
				}
		}

		/// <summary>
		/// Innermost level of the HPLossCF chain: it takes the first item of the input sequence and
		/// enumerates that item's ITR5 child elements that have a ScheduleCFL child. No other items
		/// of the input are read.
		/// </summary>
		private class seq1528_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1528_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname =
					var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1528_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1528_filter closure;
				/// <summary>
				/// Holds the enumerator over the ITR5 children. This level wraps that enumerator
				/// directly instead of another filter class.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq1528_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// If the ITR5 element filter yields no elements, the first call sets state 3,
				/// falls through, disposes and returns false, so the sequence is empty.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 0) return false; // stream already closed
					if (state == 1)			// first loop iteration
					{
						state = 2;
						// First(...) picks the single item of the input to search from. The ITR5
						// name uses a different namespace from the Corpmaster names tested below,
						// so both namespaces must match the document.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (true)
						{
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							
							// Keeps an ITR5 element only if it has at least one ScheduleCFL child.
							// Deeper elements are left to the outer filters.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								// The ITR5 element is stored as Current, and the outer filters
								// take it as their starting node for their path checks.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
					}
					
					state = 0;
					
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;}

				#endregion
				}
		}

		/// <summary>
		/// Produces exactly three items for one node in a fixed order: the attribute node passed
		/// in, a new attribute named by the stored QName with value "n", and the HPLossCF value as
		/// a string. It holds no inner enumerators.
		/// </summary>
		private class seq1529_seq_ : System.Collections.IEnumerable
		{
			#region IEnumerable Members

			/// <summary>
			/// Returned as is as the first item. It is not created or changed here.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname_;
			/// <summary>
			/// Name for the attribute built in the second step. A new attribute node is created on
			/// each pass through the enumeration.
			/// </summary>
			private Altova.Types.QName var2_create_qname_;
			/// <summary>
			/// Starting node for the HPLossCF lookup. The path is walked only when the third item
			/// is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1529_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname_, Altova.Types.QName var2_create_qname_, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname_ =
					var1_create_attribute_qname_;
				this.var2_create_qname_ =
					var2_create_qname_;
				this.var3_current =
					var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1529_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1529_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq1529_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Each call advances one state: 2 returns the first item, 3 the second and 4 the
				/// third, and after that the state is 0. A fourth call therefore returns false, and
				/// pos ends at 3. The switch has no default, so the while loop is exited only
				/// through one of these returns.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 0) return false; // stream already closed
					if (state == 1) state = 2;			// first loop iteration
					while (true)
					{
						switch (state)
						{
							case 2:
								state = 3;
								// Because the state is advanced before the return, the next call
								// moves to the following case.
								current = closure.var1_create_attribute_qname_;
								pos++;
								return true;
							case 3:
								state = 4;
								// Box wraps the literal "n" as the attribute value.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname_, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 4:
								state = 0;
								// Reads the text of the first HPLossCF at
								// ScheduleCFL/TotalLossCFSummary/LossSummaryDetail and turns it
								// into a whole number. The text is parsed as a decimal, made an
								// integer, then passed through ulong, decimal and double before it
								// becomes a string. For example, the text "1234.00" parses to
								// 1234.00, becomes 1234 and yields the string form of the double
								// 1234. State is set to 0 first, so this is the last item.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
				}

				/// <summary>
				/// Nothing to release, because this enumerator holds only the closure and computed
				/// values.
				/// </summary>
				public void Dispose()
				{}

				#endregion
				}

			#endregion
		}

		/// <summary>
		/// Outer level of the second chain: it keeps nodes from seq1531_filter whose first
		/// ScheduleCFL/TotalOfBFLossesEarlierYrs/LossSummaryDetail path has a
		/// BusLossOthThanSpecLossCF child. It has the same state machine and cleanup as
		/// seq1526_filter's enumerator.
		/// </summary>
		private class seq1530_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1530_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname =
					var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1530_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1530_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq1530_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					if (state == 0) return false; // stream already closed
					if (state == 1)			// first loop iteration
					{
						state = 2;
						// The inner filter is built only on the first MoveNext, from the input
						// stored in this filter.
						var2_filter = new MappingMapToExcel_file_5.seq1531_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (true)
						{
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
								
							// As in the HPLossCF chain, only the first element at each hop is
							// checked. A matching element under a second TotalOfBFLossesEarlierYrs
							// is not found.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) 
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
					}
					
					// Closes the stream before releasing the inner enumerator, so repeat calls end
					// at the state 0 check.
					state = 0;
					
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;}

				#endregion
				}
		}

		/// <summary>
		/// Middle level of the second chain: it keeps seq1532_filter nodes whose first ScheduleCFL
		/// child has a TotalOfBFLossesEarlierYrs child.
		/// </summary>
		private class seq1531_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1531_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname =
					var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1531_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1531_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq1531_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					if (state == 0) return false; // stream already closed
					if (state == 1)			// first loop iteration
					{
						state = 2;
						// Passes the same input sequence down unchanged.
						var2_filter = new MappingMapToExcel_file_5.seq1532_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (true)
						{
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							
							// A node passes when the first ScheduleCFL has at least one
							// TotalOfBFLossesEarlierYrs element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
					}
					
					state = 0;
					
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;}

				#endregion
				}
		}

		/// <summary>
		/// Innermost level of the second chain: it enumerates the ITR5 children of the input's
		/// first item that have a ScheduleCFL child. Apart from the type name, its logic matches
		/// seq1528_filter.
		/// </summary>
		private class seq1532_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1532_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname =
					var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1532_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1532_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq1532_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					if (state == 0) return false; // stream already closed
					if (state == 1)			// first loop iteration
					{
						state = 2;
						// Only the first item of the input sequence is searched. Any further items
						// are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (true)
						{
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							
							// The ScheduleCFL test here is repeated at each outer level, because
							// each level walks the path again from the ITR5 node.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
					}
					
					state = 0;
					
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;}

				#endregion
				}
		}

		/// <summary>
		/// Three-item sequence for the second figure: the given attribute node, a new attribute
		/// with value "n", then the BusLossOthThanSpecLossCF value from TotalOfBFLossesEarlierYrs
		/// as a whole-number string.
		/// </summary>
		private class seq1533_seq_ : System.Collections.IEnumerable
		{
			#region IEnumerable Members

			private Altova.Mapforce.IMFNode var1_create_attribute_qname_;
			private Altova.Types.QName var2_create_qname_;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1533_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname_, Altova.Types.QName var2_create_qname_, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname_ =
					var1_create_attribute_qname_;
				this.var2_create_qname_ =
					var2_create_qname_;
				this.var3_current =
					var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1533_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1533_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq1533_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Runs through states 2, 3 and 4 one item per call, and returns false once the
				/// state is 0, so at most three items come out and Position ends at 3.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 0) return false; // stream already closed
					if (state == 1) state = 2;			// first loop iteration
					while (true)
					{
						switch (state)
						{
							case 2:
								state = 3;
								current = closure.var1_create_attribute_qname_;
								pos++;
								return true;
							case 3:
								state = 4;
								// A new attribute is created each time this state is reached, so a
								// second enumeration of the same seq1533_seq_ gives a different
								// node.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname_, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 4:
								state = 0;
								// Follows ScheduleCFL, TotalOfBFLossesEarlierYrs,
								// LossSummaryDetail and BusLossOthThanSpecLossCF, taking the first
								// of each. The text then goes through the same decimal, integer,
								// ulong, decimal, double and string chain as the HPLossCF value.
								// For example, "500.00" becomes 500 before it is formatted.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
				}

				/// <summary>
				/// Nothing to release, because this enumerator holds only the closure and computed
				/// values.
				/// </summary>
				public void Dispose()
				{}

				#endregion
				}

			#endregion
		}

		/// <summary>
		/// Outer level of the third chain: it keeps nodes from seq1535_filter whose first
		/// ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail path contains BusLossOthThanSpecLossCF.
		/// Only the middle element differs from seq1530_filter.
		/// </summary>
		private class seq1534_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1534_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname =
					var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1534_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1534_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq1534_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					if (state == 0) return false; // stream already closed
					if (state == 1)			// first loop iteration
					{
						state = 2;
						// The inner filter is built on the first MoveNext from this filter's
						// stored input.
						var2_filter = new MappingMapToExcel_file_5.seq1535_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (true)
						{
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
								
							// The same element name BusLossOthThanSpecLossCF is tested here as in
							// the second chain. What separates the two chains is the
							// AdjTotBFLossInBFLA parent.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) 
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
					}
					
					// Shared exit for the end of the stream. The inner enumerator is disposed and
					// the field cleared.
					state = 0;
					
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;}

				#endregion
				}
		}

		/// <summary>
		/// Middle level of the third chain: it keeps seq1536_filter nodes whose first ScheduleCFL
		/// child has an AdjTotBFLossInBFLA child.
		/// </summary>
		private class seq1535_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1535_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname =
					var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1535_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1535_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq1535_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					if (state == 0) return false; // stream already closed
					if (state == 1)			// first loop iteration
					{
						state = 2;
						// Builds the next level down from the same input sequence the closure was
						// constructed with.
						var2_filter = new MappingMapToExcel_file_5.seq1536_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (true)
						{
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							
							// Checks only the first ScheduleCFL child for at least one
							// AdjTotBFLossInBFLA element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
					}
					
					state = 0;
					
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;}

				#endregion
				}
		}

		/// <summary>
		/// Innermost level of the third chain: it yields the ITR5 children of the input's first
		/// item that contain ScheduleCFL, like the other two innermost filters.
		/// </summary>
		private class seq1536_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1536_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname =
					var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1536_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1536_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq1536_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					if (state == 0) return false; // stream already closed
					if (state == 1)			// first loop iteration
					{
						state = 2;
						// First(...) limits the search to the first input item. Its ITR5 children
						// are then enumerated lazily.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (true)
						{
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
								
							// Only ITR5 elements with a ScheduleCFL child pass, and each one is
							// returned unchanged as Current.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
					}
					
					state = 0;
					
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;}

				#endregion
				}
		}

		private partial class seq1537_seq_ : System.Collections.IEnumerable
		{
			#region IEnumerable Members

			/// <summary>
			/// Stores the same three inputs as seq1529_seq_ and seq1533_seq_: an attribute node, a
			/// QName for a new attribute, and the node to read a value from.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the arguments. No element is read until enumeration.
			/// </summary>
			public seq1537_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname =
					var1_create_attribute_qname;
				this.var2_create_qname =
					var2_create_qname;
				this.var3_current =
					var3_current;
			}

			/// <summary>
			/// Returns a new Enumerator on each call, so separate enumerations do not share state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1537_seq_.Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1537_seq_ closure;
				/// <summary>
				/// Starts at 1, as in the other enumerators.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq1537_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				/// <summary>
				/// Sets the state to 0, which is the closed state in the other MoveNext methods in
				/// this class, and clears the position count.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				#endregion
				}

			#endregion
		}
	}
}
