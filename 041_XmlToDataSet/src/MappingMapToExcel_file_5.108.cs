/*
 * Lazy enumerators built on the Altova Mapforce runtime walk an XML tree and yield either matching
 * nodes or the items for one output record. The filter classes (seq1167_filter, seq1169_filter
 * and, on top of seq1167_filter, seq1166_filter) take the first node of an input sequence, step
 * through its ITR5 child elements and yield only those that have the wanted descendant elements.
 * The seq_ classes yield a fixed run of three items: a stored attribute node, a new attribute
 * whose value is "n", and a number read from a fixed element path under a given node and returned
 * as a string. Each enumerator is a small state machine in which state 1 sets up, state 2 scans,
 * state 3 releases the inner enumerator and ends, and state 0 means finished. Work happens only as
 * MoveNext is called, so the XML is read no sooner than the consumer asks for the next item.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq1166_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Pulls ITR5 nodes from a seq1167_filter enumerator and yields only those whose
				/// first ScheduleBFLA child has at least one ProfitFrmRaceHorse child. The outer
				/// loop runs the state machine until a case returns, so a single call can go from
				/// setup straight into the scan.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							// The input sequence is handed to seq1167_filter, so every node seen
							// here already has a ScheduleBFLA child. This filter only adds the
							// ProfitFrmRaceHorse test.
							var2_filter = new seq1167_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while(true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									// Leaving the inner loop reaches the break after it and then
									// the switch again, where case 3 cleans up and ends the
									// sequence.
									state = 3;
									break;
								}
								// Only the first ScheduleBFLA child is inspected, so a
								// ProfitFrmRaceHorse child under a second ScheduleBFLA child does
								// not make the node match.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									// State is still 2 at this point, so the next MoveNext call
									// resumes the scan after this node instead of starting over.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								state = 2;
							}
							break;
						case 3:
							state = 0;
							// The inner enumerator is released as soon as it runs dry, so a caller
							// that reads to the end need not call Dispose to free it.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					// Reached only once the state is 0, meaning the sequence has ended or Reset
					// was called. Every later call returns false.
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when the caller stops early. Clearing the field
				/// leaves nothing held once the scan is abandoned.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields the ITR5 children of the first node in the wrapped sequence, keeping only those
		/// that have one or more ScheduleBFLA children. seq1166_filter uses it as its source.
		/// </summary>
		private class seq1167_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stored unevaluated. It is read only when an enumerator first reaches state 1.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1167_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				object current;
				int pos;
				seq1167_filter closure;

				/// <summary>
				/// Starts at 1 so the first MoveNext builds the child enumerator. States 2 and 3
				/// scan and finish, and 0 ends the sequence.
				/// </summary>
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1167_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the state to 0 instead of 1, so MoveNext returns false after Reset. Reading
				/// the sequence again takes a new enumerator from GetEnumerator.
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
					get { return current;  }
				}
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							// Only the first item of the input is used, so ITR5 elements under any
							// later input nodes are never visited.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while(true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Tests for any ScheduleBFLA child at all. Unlike seq1166_filter,
								// it does not look inside that child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
							break;
						case 3:
							state = 0;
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
		private class seq1168_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Constructor arguments kept so the enumerator can emit them, or read from them, on
			/// demand. var3_current is the node whose descendants supply the third item.
			/// </summary>
			Altova.Mapforce.IMFNode  var1_create_attribute_qname;
			Altova.Types.QName  var2_create_qname;
			Altova.Mapforce.IMFNode  var3_current;
			public seq1168_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Types.QName  var2_create_qname, Altova.Mapforce.IMFNode  var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				object current;
				int pos;
				seq1168_seq_ closure;

				private int state = 1;

				public Enumerator(seq1168_seq_ closure)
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
					get { return current;  }
				}
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
						// Always yields exactly three items in a fixed order. Callers that rely on
						// the positions see the stored attribute node at Position 1, the "n"
						// attribute at 2 and the number at 3.
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The attribute is created fresh on each pass through this state, so
							// two enumerations produce two distinct attribute nodes.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Reads the text of
							// ScheduleBFLA/ProfitFrmRaceHorse/IncBFLA/IncOfCurYrAfterSetOffBFLosses,
							// taking the first match at each level. It parses that text as a
							// decimal, passes it through integer, unsigned long, decimal and
							// double, and turns the result into a string. For example, text "1500"
							// travels through each step as the value 1500 before it is written
							// back as a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					// Reached after case 3 sets the state to 0. No fourth item is ever produced.
					return false;
				}
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same logic as seq1167_filter: first input node, ITR5 children, kept when a ScheduleBFLA
		/// child exists. It is a separate class, so a change to one does not reach the other.
		/// </summary>
		private class seq1169_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1169_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				object current;
				int pos;
				seq1169_filter closure;

				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1169_filter closure)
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
					get { return current;  }
				}
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while(true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
							break;
						case 3:
							state = 0;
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
		/// Same three-item layout as seq1168_seq_. Only the element path behind the third item
		/// differs.
		/// </summary>
		private class seq1170_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode  var1_create_attribute_qname;
			Altova.Types.QName  var2_create_qname;
			Altova.Mapforce.IMFNode  var3_current;
			public seq1170_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Types.QName  var2_create_qname, Altova.Mapforce.IMFNode  var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				object current;
				int pos;
				seq1170_seq_ closure;

				private int state = 1;

				public Enumerator(seq1170_seq_ closure)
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
					get { return current;  }
				}
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The path here is two levels deep: the first ScheduleBFLA child, then
							// its first IncomeOfCurrYrAftCYLABFLA child. It goes through the same
							// chain of decimal, integer, unsigned long and double conversions
							// before becoming text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncomeOfCurrYrAftCYLABFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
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
		private partial class seq1171_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// A long run of captured values for this class's sequence. The names mark which fields
			/// are prebuilt attribute nodes, which are qualified names and which is the single
			/// element node. Each is typed separately, so inserting or removing one changes the
			/// numbering that every later field name carries.
			/// </summary>
			Altova.Types.QName  var1_create_qname;
			Altova.Mapforce.IMFNode  var2_create_element_qname;
			Altova.Types.QName  var3_create_qname;
			Altova.Types.QName  var4_create_qname;
			Altova.Mapforce.IMFNode  var5_create_attribute_qname;
			Altova.Mapforce.IMFNode  var6_create_attribute_qname;
			Altova.Mapforce.IMFNode  var7_create_attribute_qname;
			Altova.Mapforce.IMFNode  var8_create_attribute_qname;
			Altova.Mapforce.IMFNode  var9_create_attribute_qname;
			Altova.Mapforce.IMFNode  var10_create_attribute_qname;
			Altova.Mapforce.IMFNode  var11_create_attribute_qname;
			Altova.Mapforce.IMFNode  var12_create_attribute_qname;
			Altova.Mapforce.IMFNode  var13_create_attribute_qname;
			Altova.Mapforce.IMFNode  var14_create_attribute_qname;
			Altova.Mapforce.IMFNode  var15_create_attribute_qname;
			Altova.Mapforce.IMFNode  var16_create_attribute_qname;
			Altova.Mapforce.IMFNode  var17_create_attribute_qname;
			Altova.Mapforce.IMFNode  var18_create_attribute_qname;
			Altova.Mapforce.IMFNode  var19_create_attribute_qname;
			Altova.Mapforce.IMFNode  var20_create_attribute_qname;
			Altova.Mapforce.IMFNode  var21_create_attribute_qname;
			Altova.Mapforce.IMFNode  var22_create_attribute_qname;
			Altova.Mapforce.IMFNode  var23_create_attribute_qname;
			Altova.Mapforce.IMFNode  var24_create_attribute_qname;
			Altova.Mapforce.IMFNode  var25_create_attribute_qname;
			Altova.Mapforce.IMFNode  var26_create_attribute_qname;
			Altova.Mapforce.IMFNode  var27_create_attribute_qname;
			Altova.Mapforce.IMFNode  var28_create_attribute_qname;
			Altova.Mapforce.IMFNode  var29_create_attribute_qname;
			Altova.Mapforce.IMFNode  var30_create_attribute_qname;
			Altova.Mapforce.IMFNode  var31_create_attribute_qname;
			Altova.Mapforce.IMFNode  var32_create_attribute_qname;
			Altova.Mapforce.IMFNode  var33_create_attribute_qname;
			Altova.Mapforce.IMFNode  var34_create_attribute_qname;
			Altova.Mapforce.IMFNode  var35_create_attribute_qname;
			Altova.Mapforce.IMFNode  var36_create_attribute_qname;
			Altova.Mapforce.IMFNode  var37_create_attribute_qname;
			Altova.Mapforce.IMFNode  var38_create_attribute_qname;
			Altova.Mapforce.IMFNode  var39_create_attribute_qname;
			Altova.Mapforce.IMFNode  var40_create_attribute_qname;
			Altova.Mapforce.IMFNode  var41_create_attribute_qname;
			Altova.Mapforce.IMFNode  var42_create_attribute_qname;
			Altova.Mapforce.IMFNode  var43_create_attribute_qname;
			Altova.Mapforce.IMFNode  var44_create_attribute_qname;
			Altova.Mapforce.IMFNode  var45_create_attribute_qname;
			Altova.Mapforce.IMFNode  var46_create_attribute_qname;
			Altova.Mapforce.IMFNode  var47_create_attribute_qname;
			Altova.Mapforce.IMFNode  var48_create_attribute_qname;
			Altova.Mapforce.IMFNode  var49_create_attribute_qname;
			Altova.Mapforce.IMFNode  var50_create_attribute_qname;
			Altova.Mapforce.IMFNode  var51_create_attribute_qname;
			Altova.Mapforce.IMFNode  var52_create_attribute_qname;
			Altova.Mapforce.IMFNode  var53_create_attribute_qname;
			Altova.Mapforce.IMFNode  var54_create_attribute_qname;
			Altova.Mapforce.IMFNode  var55_create_attribute_qname;
			Altova.Mapforce.IMFNode  var56_create_attribute_qname;
			Altova.Mapforce.IMFNode  var57_create_attribute_qname;
			Altova.Mapforce.IMFNode  var58_create_attribute_qname;
			Altova.Mapforce.IMFNode  var59_create_attribute_qname;
			Altova.Mapforce.IMFNode  var60_create_attribute_qname;
			Altova.Mapforce.IMFNode  var61_create_attribute_qname;
			Altova.Mapforce.IMFNode  var62_create_attribute_qname;
			Altova.Mapforce.IMFNode  var63_create_attribute_qname;
			Altova.Mapforce.IMFNode  var64_create_attribute_qname;
			Altova.Mapforce.IMFNode  var65_create_attribute_qname;
			Altova.Mapforce.IMFNode  var66_create_attribute_qname;
			Altova.Mapforce.IMFNode  var67_create_attribute_qname;
			Altova.Mapforce.IMFNode  var68_create_attribute_qname;
			Altova.Mapforce.IMFNode  var69_create_attribute_qname;
			Altova.Mapforce.IMFNode  var70_create_attribute_qname;
			Altova.Mapforce.IMFNode  var71_create_attribute_qname;
			Altova.Mapforce.IMFNode  var72_create_attribute_qname;
			Altova.Mapforce.IMFNode  var73_create_attribute_qname;
			Altova.Mapforce.IMFNode  var74_create_attribute_qname;
			Altova.Mapforce.IMFNode  var75_create_attribute_qname;
			Altova.Mapforce.IMFNode  var76_create_attribute_qname;
			Altova.Mapforce.IMFNode  var77_create_attribute_qname;
			Altova.Mapforce.IMFNode  var78_create_attribute_qname;
			Altova.Mapforce.IMFNode  var79_create_attribute_qname;
			Altova.Mapforce.IMFNode  var80_create_attribute_qname;
			Altova.Mapforce.IMFNode  var81_create_attribute_qname;
			Altova.Mapforce.IMFNode  var82_create_attribute_qname;
			Altova.Mapforce.IMFNode  var83_create_attribute_qname;
			Altova.Mapforce.IMFNode  var84_create_attribute_qname;
			Altova.Mapforce.IMFNode  var85_create_attribute_qname;
			Altova.Mapforce.IMFNode  var86_create_attribute_qname;
			Altova.Mapforce.IMFNode  var87_create_attribute_qname;
			Altova.Mapforce.IMFNode  var88_create_attribute_qname;
			Altova.Mapforce.IMFNode  var89_create_attribute_qname;
			Altova.Mapforce.IMFNode  var90_create_attribute_qname;
			Altova.Mapforce.IMFNode  var91_create_attribute_qname;
			Altova.Mapforce.IMFNode  var92_create_attribute_qname;
			Altova.Mapforce.IMFNode  var93_create_attribute_qname;
			Altova.Mapforce.IMFNode  var94_create_attribute_qname;
			Altova.Mapforce.IMFNode  var95_create_attribute_qname;
			Altova.Mapforce.IMFNode  var96_create_attribute_qname;
			Altova.Mapforce.IMFNode  var97_create_attribute_qname;
			/// <summary>
			/// The one captured sequence, with the same type as the input that the filter classes
			/// take. The other fields are single nodes or qualified names.
			/// </summary>
			System.Collections.IEnumerable var98_filter_elements_qname;
			Altova.Types.QName  var99_create_qname;
		}
	}
}
