/*
 * Builds lazily evaluated sequences that pick values out of an XML tax-return tree for a mapping.
 * The filter classes take a source sequence, read only its first node, walk that node's ITR4 child
 * elements and yield those that have a PARTA_OI child; seq2312_filter narrows seq2313_filter's
 * output further to items whose first PARTA_OI holds a MethodOfValClgStk element. The seq_ classes
 * yield three items in fixed order: two attribute nodes handed in by the caller, then one text
 * value read from under PARTA_OI of a given node. Every enumerator is a hand-built state machine
 * whose state field records where the next MoveNext call resumes, with 0 meaning finished. The
 * join enumerator's Dispose releases its whole set of filter enumerators in one pass.
 */
namespace XmlToDataSet {
    #pragma warning disable 1591
	using System.Data.SqlTypes;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Web.Services;
	using System.Collections;

public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
#region Joins
	private partial class seq2305_join: System.Collections.IEnumerable
	{

		private partial class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Releases each filter enumerator this join holds and clears its field. A consumer
			/// that stops before the end still frees every nested scan that was started.
			/// </summary>
			public void Dispose()
			{
				// Each release goes through the mapping runtime's Dispose helper rather than a
				// direct call, because the fields are typed as the non-generic IEnumerator.
				// Clearing the field afterwards drops the reference so the finished scan can be
				// collected.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
				var6_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
				var8_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
				var11_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
				var13_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
				var15_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
				var17_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var19_filter);
				var19_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var21_filter);
				var21_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var23_filter);
				var23_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
				var25_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
				var27_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
				var29_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
				var31_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
				var33_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var35_filter);
				var35_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var37_filter);
				var37_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var39_filter);
				var39_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var41_filter);
				var41_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var43_filter);
				var43_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var45_filter);
				var45_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var47_filter);
				var47_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var49_filter);
				var49_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var51_filter);
				var51_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var53_filter);
				var53_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var55_filter);
				var55_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var57_filter);
				var57_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var59_filter);
				var59_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var61_filter);
				var61_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var63_filter);
				var63_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var65_filter);
				var65_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var67_filter);
				var67_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var69_filter);
				var69_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var71_filter);
				var71_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var73_filter);
				var73_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var75_filter);
				var75_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var77_filter);
				var77_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var79_filter);
				var79_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var81_filter);
				var81_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var83_filter);
				var83_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var85_filter);
				var85_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var87_filter);
				var87_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var89_filter);
				var89_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var91_filter);
				var91_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var93_filter);
				var93_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var95_filter);
				var95_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var97_filter);
				var97_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var99_filter);
				var99_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var101_filter);
				var101_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var103_filter);
				var103_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var105_filter);
				var105_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var107_filter);
				var107_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var109_filter);
				var109_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var111_filter);
				var111_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var113_filter);
				var113_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var115_filter);
				var115_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var117_filter);
				var117_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var119_filter);
				var119_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var121_filter);
				var121_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var123_filter);
				var123_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var125_filter);
				var125_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var127_filter);
				var127_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var129_filter);
				var129_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var131_filter);
				var131_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var133_filter);
				var133_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var135_filter);
				var135_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var137_filter);
				var137_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var139_filter);
				var139_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var141_filter);
				var141_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var143_filter);
				var143_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var145_filter);
				var145_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var147_filter);
				var147_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var149_filter);
				// The last filter field is cleared like the others. Any new filter the join keeps
				// needs the same Dispose-and-null pair here, or its scan will not be released.
				var149_filter = null;
			}
		}
	}
#endregion

	/// <summary>
	/// Yields the ITR4 children of the first source node, keeping only those with at least one
	/// PARTA_OI child. For example, with three ITR4 children of which only the second has PARTA_OI,
	/// one item is produced.
	/// </summary>
	private class seq2306_filter: System.Collections.IEnumerable
	{
		/// <summary>
		/// Source sequence, kept unevaluated. Only its first item is read, and it is read again
		/// each time a new enumerator begins its scan.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;

		/// <summary>
		/// Stores the source without touching it, so nothing in the tree is read until enumeration
		/// starts.
		/// </summary>
		public seq2306_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		/// <summary>
		/// Each call returns a fresh enumerator with its own state and position, so the same filter
		/// can be walked more than once and by separate callers.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Last item yielded. It is not cleared when the scan ends, so it still holds the final
			/// match after MoveNext returns false.
			/// </summary>
			private object current;

			/// <summary>
			/// Number of items yielded so far. It is exposed through Position and is incremented
			/// just before each true return.
			/// </summary>
			private int pos = 0;
			private seq2306_filter closure;
			/// <summary>
			/// Scan over the ITR4 children. It is created on the first MoveNext and released and
			/// nulled when the scan runs out or the enumerator is disposed.
			/// </summary>
			private System.Collections.IEnumerator var2_filter_elements_qname;

			public Enumerator(seq2306_filter closure)
			{
				this.closure = closure;
			}

			/// <summary>
			/// Resume point for MoveNext: 1 means not started, 2 means inside the child scan, 3
			/// means the scan ran out and cleanup is pending, and 0 means finished.
			/// </summary>
			private int state = 1;
			/// <summary>
			/// Sets the state to finished instead of back to the start, so MoveNext returns false
			/// from then on. A fresh walk needs a new enumerator from GetEnumerator.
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
       
			/// <summary>
			/// The outer while lets the switch dispatch to a label by state. State 1 falls through
			/// to set up the scan, 2 jumps back into the loop at L0, and 3 jumps to cleanup at L1.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						// An empty break leaves the switch and runs the one-time setup that
						// follows.
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
					}
					state = 2;
					// State is set to 2 before the scan is built, so the next call resumes at L0
					// and does not build a second scan. The ITR4 children are taken from the first
					// node of the source only.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
L0:
					while (true)
					{
						// Re-marking state 2 on every pass keeps the resume point correct
						// whichever branch leaves the loop.
						state = 2;
						
						// When no children remain, state 3 is recorded and control jumps to L1.
						// The inner enumerator is therefore released exactly once, on the call
						// that finds the end.
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto L1;
						}
						// Keeps the child only if it has a PARTA_OI element in the master
						// namespace. Children without one are skipped, and the loop pulls the next
						// child.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						break;
						state = 2;
					}
					// Yields the matching ITR4 node itself, not its PARTA_OI child. State stays 2,
					// so the following call continues the same scan.
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
// End of the scan: marks the enumerator finished, releases the child scan and reports no more
// items.
L1:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				// Reached only when MoveNext is called in state 0, after the end or after Reset.
				return false;
			}
			/// <summary>
			/// Covers a caller that stops before the end. The scan is released here rather than at
			/// L1.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	
	/// <summary>
	/// Three-item sequence: the two caller-supplied attribute nodes, then the text of MethodOfAcct
	/// inside the first PARTA_OI of var3_current.
	/// </summary>
	private class seq2307_seq_: System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// Node under which PARTA_OI is looked up. It is read only when the third item is produced.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_current;

		public seq2307_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private object current;

			private int pos = 0;
			/// <summary>
			/// The enumerator reads its inputs through this reference, so every enumerator from one
			/// seq2307_seq_ sees the same three values.
			/// </summary>
			private seq2307_seq_ closure;

			public Enumerator(seq2307_seq_ closure)
			{
				this.closure = closure;
			}

			/// <summary>
			/// Counts down the items: 1, 2 and 3 pick which item comes next, and 0 means all three
			/// have been given.
			/// </summary>
			private int state = 1;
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
			/// <summary>
			/// Each case sets the next state before returning, so consecutive calls yield item one,
			/// two and three, and the fourth call sees state 0 and returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							// The first attribute node is passed through as is, with no copy or
							// conversion.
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
							// Takes the first PARTA_OI child of var3_current, then its first
							// MethodOfAcct child, and turns that node into its string value.
							current = Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MethodOfAcct", @"http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
							pos++;
							return true;
					}
				}
				// Reached on the call after the third item, once state has become 0.
				return false;
			}
			/// <summary>
			/// Nothing to release: this enumerator opens no nested enumerators.
			/// </summary>
			public void Dispose()
			{
				
			}
		}
	}
	
	/// <summary>
	/// Same ITR4-with-PARTA_OI filter as seq2306_filter, kept as a separate type for a different
	/// branch of the mapping.
	/// </summary>
	private class seq2308_filter: System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq2308_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private object current;

			private int pos = 0;
			private seq2308_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;

			public Enumerator(seq2308_filter closure)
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
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
					}
					state = 2;
					// As in seq2306_filter, state moves to 2 before the scan is created so a
					// resumed call skips this setup.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
L0:
					while (true)
					{
						state = 2;
						
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto L1;
						}
						// The test is existence only: one PARTA_OI child is enough, and several
						// also count as a single match.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						break;
						state = 2;
					}
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
L1:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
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
	/// Yields the two supplied attribute nodes followed by the text of ChangeInAcctMethFlg from the
	/// first PARTA_OI of var3_current.
	/// </summary>
	private class seq2309_seq_: System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;

		public seq2309_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private object current;

			private int pos = 0;
			private seq2309_seq_ closure;

			public Enumerator(seq2309_seq_ closure)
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
							// Same path as the MethodOfAcct lookup, but ending at
							// ChangeInAcctMethFlg. The value is passed on as text, unconverted.
							current = Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ChangeInAcctMethFlg", @"http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
							pos++;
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
	/// Another ITR4-with-PARTA_OI filter, identical in behaviour to seq2306_filter.
	/// </summary>
	private class seq2310_filter: System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq2310_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private object current;

			private int pos = 0;
			private seq2310_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;

			public Enumerator(seq2310_filter closure)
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
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
					}
					state = 2;
					// Only the first node of the source sequence is inspected. Later nodes in the
					// source never contribute children.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
L0:
					while (true)
					{
						state = 2;
						
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto L1;
						}
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						break;
						state = 2;
					}
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
L1:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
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
	/// Yields the two supplied attribute nodes, then ProfDeviatDueAcctMeth from the first PARTA_OI
	/// of var3_current as a numeric string rather than raw text.
	/// </summary>
	private class seq2311_seq_: System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;

		public seq2311_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private object current;

			private int pos = 0;
			private seq2311_seq_ closure;

			public Enumerator(seq2311_seq_ closure)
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
							// The element text is parsed as a decimal, then passed through
							// integer, long, decimal and double conversions before it is formatted
							// back to a string. The output therefore takes whatever form those
							// conversions give, not the text as written.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfDeviatDueAcctMeth", @"http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
							pos++;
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
	/// Narrows seq2313_filter's output: an ITR4 node passes only if its first PARTA_OI child has a
	/// MethodOfValClgStk child.
	/// </summary>
	private class seq2312_filter: System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq2312_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private object current;

			private int pos = 0;
			private seq2312_filter closure;
			/// <summary>
			/// Enumerator over a seq2313_filter rather than over raw child elements, so this filter
			/// chains on top of the other.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;

			public Enumerator(seq2312_filter closure)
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
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
					}
					state = 2;
					// Builds the inner filter from the same source sequence. The ITR4 and PARTA_OI
					// checks therefore run first, and this loop only adds the MethodOfValClgStk
					// test.
					var2_filter = new seq2313_filter(closure.var1_filter_elements_qname).GetEnumerator();
L0:
					while (true)
					{
						state = 2;
						
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto L1;
						}
						// Only the first PARTA_OI is examined. A MethodOfValClgStk under a second
						// PARTA_OI does not make the node pass.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MethodOfValClgStk", @"http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
						break;
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
L1:
					state = 0;
					// Releasing the inner filter's enumerator also lets it release its own child
					// scan through its Dispose.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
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
	/// Plain ITR4-with-PARTA_OI filter that seq2312_filter uses as its input.
	/// </summary>
	private class seq2313_filter: System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq2313_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private object current;

			private int pos = 0;
			private seq2313_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;

			public Enumerator(seq2313_filter closure)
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
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
					}
					state = 2;
					// The source is the one handed over by seq2312_filter, so both filters read
					// the same first node.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
L0:
					while (true)
					{
						state = 2;
						
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto L1;
						}
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						break;
						state = 2;
					}
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
L1:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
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
	/// Yields the two supplied attribute nodes, then ValRawMaterial text from under
	/// MethodOfValClgStk inside the first PARTA_OI of var3_current.
	/// </summary>
	private class seq2314_seq_: System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;

		public seq2314_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private object current;

			private int pos = 0;
			private seq2314_seq_ closure;

			public Enumerator(seq2314_seq_ closure)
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
							// Follows three first-child steps: PARTA_OI, then MethodOfValClgStk,
							// then ValRawMaterial. At each level only the first matching element
							// is used before the string value is taken.
							current = Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ValRawMaterial", @"http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MethodOfValClgStk", @"http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
							pos++;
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
	
	private partial class seq2315_filter: System.Collections.IEnumerable
	{
		/// <summary>
		/// Source sequence for this filter, stored unevaluated like the other filters' inputs.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq2315_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			// Each enumeration gets its own enumerator with fresh state and position.
			return new Enumerator(this);
		}

		private partial class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private object current;

			private int pos = 0;
			private seq2315_filter closure;
			/// <summary>
			/// Holds the nested enumerator this filter walks. It follows the same
			/// create-on-first-call, release-at-end pattern as seq2312_filter's var2_filter.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;

			public Enumerator(seq2315_filter closure)
			{
				this.closure = closure;
			}

			/// <summary>
			/// Same state scheme as the other filters: 1 not started, 2 scanning, 3 cleanup
			/// pending, 0 finished.
			/// </summary>
			private int state = 1;
			/// <summary>
			/// Like the other enumerators, Reset marks the enumerator finished rather than
			/// restarting it.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			/// <summary>
			/// Reports how many items this enumerator has yielded so far.
			/// </summary>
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
	#pragma warning restore 1591
}
}
