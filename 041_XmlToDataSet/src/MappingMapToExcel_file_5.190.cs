/*
 * Builds lazily evaluated node and value sequences for a mapping over an ITR5 XML document. Each
 * class is an IEnumerable whose nested Enumerator is a small state machine: 1 means not started, 2
 * or 3 means in progress, and 0 means finished. The filter classes take the first node of their
 * input, walk its ITR5 children and yield only those with a PARTA_OI child, and seq2208_filter
 * adds a MethodOfValClgStk test on top of seq2209_filter. The seq_ classes yield three items: two
 * nodes given to their constructor, then a value read below PARTA_OI of a third node.
 */
using System.Collections;


using System.Linq;
using System.Collections.Generic;

using Altova;
using Altova.Types;
using Altova.Mapforce;

using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		#region F key functions
		private partial class seq2201_join : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Releases each filter enumerator this Enumerator keeps in its fields, one after
				/// another, and sets each field to null after handing it to MFEnumerator.Dispose,
				/// so the references are dropped even when enumeration stopped early.
				/// </summary>
				public void Dispose()
				{
					// Each line handles one field on its own, so adding or removing a held
					// enumerator means adding or removing its own line here.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
					MFEnumerator.Dispose(var6_filter); var6_filter = null;
					MFEnumerator.Dispose(var8_filter); var8_filter = null;
					MFEnumerator.Dispose(var11_filter); var11_filter = null;
					MFEnumerator.Dispose(var13_filter); var13_filter = null;
					MFEnumerator.Dispose(var15_filter); var15_filter = null;
					MFEnumerator.Dispose(var17_filter); var17_filter = null;
					MFEnumerator.Dispose(var19_filter); var19_filter = null;
					MFEnumerator.Dispose(var21_filter); var21_filter = null;
					MFEnumerator.Dispose(var23_filter); var23_filter = null;
					MFEnumerator.Dispose(var25_filter); var25_filter = null;
					MFEnumerator.Dispose(var27_filter); var27_filter = null;
					MFEnumerator.Dispose(var29_filter); var29_filter = null;
					MFEnumerator.Dispose(var31_filter); var31_filter = null;
					MFEnumerator.Dispose(var33_filter); var33_filter = null;
					MFEnumerator.Dispose(var35_filter); var35_filter = null;
					MFEnumerator.Dispose(var37_filter); var37_filter = null;
					MFEnumerator.Dispose(var39_filter); var39_filter = null;
					MFEnumerator.Dispose(var41_filter); var41_filter = null;
					MFEnumerator.Dispose(var43_filter); var43_filter = null;
					MFEnumerator.Dispose(var45_filter); var45_filter = null;
					MFEnumerator.Dispose(var47_filter); var47_filter = null;
					MFEnumerator.Dispose(var49_filter); var49_filter = null;
					MFEnumerator.Dispose(var51_filter); var51_filter = null;
					MFEnumerator.Dispose(var53_filter); var53_filter = null;
					MFEnumerator.Dispose(var55_filter); var55_filter = null;
					MFEnumerator.Dispose(var57_filter); var57_filter = null;
					MFEnumerator.Dispose(var59_filter); var59_filter = null;
					MFEnumerator.Dispose(var61_filter); var61_filter = null;
					MFEnumerator.Dispose(var63_filter); var63_filter = null;
					MFEnumerator.Dispose(var65_filter); var65_filter = null;
					MFEnumerator.Dispose(var67_filter); var67_filter = null;
					MFEnumerator.Dispose(var69_filter); var69_filter = null;
					MFEnumerator.Dispose(var71_filter); var71_filter = null;
					MFEnumerator.Dispose(var73_filter); var73_filter = null;
					MFEnumerator.Dispose(var75_filter); var75_filter = null;
					MFEnumerator.Dispose(var77_filter); var77_filter = null;
					MFEnumerator.Dispose(var79_filter); var79_filter = null;
					MFEnumerator.Dispose(var81_filter); var81_filter = null;
					MFEnumerator.Dispose(var83_filter); var83_filter = null;
					MFEnumerator.Dispose(var85_filter); var85_filter = null;
					MFEnumerator.Dispose(var87_filter); var87_filter = null;
					MFEnumerator.Dispose(var89_filter); var89_filter = null;
					MFEnumerator.Dispose(var91_filter); var91_filter = null;
					MFEnumerator.Dispose(var93_filter); var93_filter = null;
					MFEnumerator.Dispose(var95_filter); var95_filter = null;
					MFEnumerator.Dispose(var97_filter); var97_filter = null;
					MFEnumerator.Dispose(var99_filter); var99_filter = null;
					MFEnumerator.Dispose(var101_filter); var101_filter = null;
					MFEnumerator.Dispose(var103_filter); var103_filter = null;
					MFEnumerator.Dispose(var105_filter); var105_filter = null;
					MFEnumerator.Dispose(var107_filter); var107_filter = null;
					MFEnumerator.Dispose(var109_filter); var109_filter = null;
					MFEnumerator.Dispose(var111_filter); var111_filter = null;
					MFEnumerator.Dispose(var113_filter); var113_filter = null;
					MFEnumerator.Dispose(var115_filter); var115_filter = null;
					MFEnumerator.Dispose(var117_filter); var117_filter = null;
					MFEnumerator.Dispose(var119_filter); var119_filter = null;
					MFEnumerator.Dispose(var121_filter); var121_filter = null;
					MFEnumerator.Dispose(var123_filter); var123_filter = null;
					MFEnumerator.Dispose(var125_filter); var125_filter = null;
					MFEnumerator.Dispose(var127_filter); var127_filter = null;
					MFEnumerator.Dispose(var129_filter); var129_filter = null;
					MFEnumerator.Dispose(var131_filter); var131_filter = null;
					MFEnumerator.Dispose(var133_filter); var133_filter = null;
					MFEnumerator.Dispose(var135_filter); var135_filter = null;
					MFEnumerator.Dispose(var137_filter); var137_filter = null;
					MFEnumerator.Dispose(var139_filter); var139_filter = null;
					MFEnumerator.Dispose(var141_filter); var141_filter = null;
					MFEnumerator.Dispose(var143_filter); var143_filter = null;
					MFEnumerator.Dispose(var145_filter); var145_filter = null;
					MFEnumerator.Dispose(var147_filter); var147_filter = null;
					MFEnumerator.Dispose(var149_filter); var149_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields the ITR5 children of the first node in the given sequence, keeping only those
		/// with at least one PARTA_OI child; seq2204, seq2206 and seq2209 apply the same test.
		/// </summary>
		private class seq2202_filter : IEnumerable
		{
			/// <summary>
			/// Stores the input sequence unevaluated; nothing is read from it until MoveNext is
			/// first called on an Enumerator.
			/// </summary>
			public seq2202_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new Enumerator that shares this object as its closure, so
				// several walks can run side by side over the same input.
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last ITR5 element yielded; it is not cleared when MoveNext returns
				/// false.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far, so Position is 1 after the first successful
				/// MoveNext.
				/// </summary>
				private int pos;
				private seq2202_filter closure;
				/// <summary>
				/// The live enumerator over ITR5 children, created on the first MoveNext and kept
				/// between calls so the walk resumes where it stopped.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the child enumerator; 2 means mid-walk,
				/// 3 means the walk is exhausted and cleanup is due, and 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2202_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// Setting state to 0 puts the enumerator in the finished state, so a MoveNext
					// after Reset returns false without rebuilding the walk; pos goes back to 0.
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
				/// Resumes from the saved state: state 1 falls out of the switch to create the
				/// child enumerator, and states 2 and 3 jump straight to their labels. A match
				/// returns true and leaves state at 2, so the next call continues the same inner
				/// loop.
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
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						state = 2;
						// Core.First picks only the first node of the input sequence, so later
						// input nodes are not searched; the ITR5 children are matched by both
						// local name and namespace.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
		case_2:
						while (true)
						{
							state = 2;
							// When the child enumerator runs out, control passes to cleanup
							// through state 3 instead of returning directly, so the child is
							// disposed before false is returned.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto case_3;
							}
							// Keeps an ITR5 element only when its PARTA_OI child sequence is not
							// empty; with children A (no PARTA_OI) and B (with PARTA_OI), the
							// first call skips A and yields B.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						// state is still 2 here, so the next MoveNext jumps to case_2 and moves
						// past this element.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
		case_3:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					// Covers callers that stop before the walk is exhausted; after a full walk the
					// field is already null from cleanup.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			/// <summary>
			/// The input sequence whose first node is searched for ITR5 children.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Yields three items in order: the first given node, the second given node, and the text
		/// of the first MethodOfAcct element under the first PARTA_OI child of the third node.
		/// </summary>
		private class seq2203_seq_ : IEnumerable
		{
			public seq2203_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2203_seq_ closure;
				
				private int state = 1;
				public Enumerator(seq2203_seq_ closure)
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
				/// Each call moves one step through states 1, 2 and 3, and the third step sets
				/// state to 0, so a fourth call returns false with pos left at 3.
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
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The path is evaluated at the third step, when that step runs. It
								// reads the first PARTA_OI child of var3_current, then that
								// child's first MethodOfAcct child, and converts that node to a
								// string.
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("MethodOfAcct", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator holds no child enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// The two leading nodes are yielded as passed in, before the computed text.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
		}
		/// <summary>
		/// Same ITR5 filter as seq2202_filter: it takes the first input node and yields only those
		/// of its ITR5 children that have a PARTA_OI child.
		/// </summary>
		private class seq2204_filter : IEnumerable
		{
			public seq2204_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2204_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				public Enumerator(seq2204_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						state = 2;
						// Built once per Enumerator on its first MoveNext and stepped through on
						// later calls.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
		case_2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto case_3;
							}
							// A match breaks out of the inner loop with state 2, so the element is
							// yielded and the search resumes after it on the next call.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
		case_3:
						state = 0;
						// Disposal happens once the ITR5 children are exhausted, before false is
						// returned.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Like seq2203_seq_, but the third item is the text of the first ChangeInAcctMethFlg
		/// element under PARTA_OI.
		/// </summary>
		private class seq2205_seq_ : IEnumerable
		{
			public seq2205_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2205_seq_ closure;
				
				private int state = 1;
				public Enumerator(seq2205_seq_ closure)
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
				/// States 1 and 2 return the stored nodes; state 3 computes the text and sets state
				/// to 0, which ends the sequence after three items.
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
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The outer Core.First takes only the first PARTA_OI child of
								// var3_current, so a second PARTA_OI is never read.
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ChangeInAcctMethFlg", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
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
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
		}
		/// <summary>
		/// Another instance of the PARTA_OI-bearing ITR5 filter, kept as its own class with its own
		/// input.
		/// </summary>
		private class seq2206_filter : IEnumerable
		{
			public seq2206_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2206_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				public Enumerator(seq2206_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						state = 2;
						// Only the first node of the input is used as the parent of the ITR5
						// elements searched.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
		case_2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto case_3;
							}
							// Elements without a PARTA_OI child are skipped inside this loop, so
							// one MoveNext may consume many children before it returns.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
		case_3:
						state = 0;
						// Clearing the field after disposal means the later Dispose call passes
						// null rather than the enumerator already disposed here.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Yields the first given node, then a new attribute named by var2_create_qname with the
		/// value "n", then a number string derived from the ProfDeviatDueAcctMeth text under
		/// PARTA_OI of the third node.
		/// </summary>
		private class seq2207_seq_ : IEnumerable
		{
			public seq2207_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2207_seq_ closure;
				
				private int state = 1;
				public Enumerator(seq2207_seq_ closure)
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
								// The attribute is created at this step on each enumeration rather
								// than stored in the closure.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The text is parsed as a decimal, passed through integer, long,
								// decimal and double conversions, and then formatted with
								// DoubleToString; for the text "42", each step carries the value
								// 42 before it is formatted.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ProfDeviatDueAcctMeth", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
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
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Only the name is stored; the attribute itself is built at the second step of
			/// MoveNext.
			/// </summary>
			private QName var2_create_qname;
			private IMFNode var3_current;
		}
		/// <summary>
		/// Wraps seq2209_filter and also drops any ITR5 element whose first PARTA_OI child lacks a
		/// MethodOfValClgStk child.
		/// </summary>
		private class seq2208_filter : IEnumerable
		{
			public seq2208_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2208_filter closure;
				private System.Collections.IEnumerator var2_filter;
				
				private int state = 1;
				public Enumerator(seq2208_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						state = 2;
						// The inner filter yields only elements that have a PARTA_OI child, so the
						// Core.First call in the test below always receives a non-empty sequence.
						var2_filter = new seq2209_filter(closure.var1_filter_elements_qname).GetEnumerator();
		case_2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto case_3;
							}
							// Two-level test: an element with PARTA_OI but no MethodOfValClgStk
							// below its first PARTA_OI is skipped, and the inner filter is asked
							// for the next one.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
		case_3:
						state = 0;
						// Releases the seq2209_filter enumerator once it reports no more elements.
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the nested filter enumerator when the caller stops before the end.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// The same PARTA_OI filter as seq2202_filter; seq2208_filter uses it as its inner source.
		/// </summary>
		private class seq2209_filter : IEnumerable
		{
			public seq2209_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2209_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				public Enumerator(seq2209_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						state = 2;
						// The first input node is the parent whose ITR5 children are walked.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
		case_2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto case_3;
							}
							// Only ITR5 elements with a PARTA_OI child reach the break and are
							// yielded.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
		case_3:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Yields the two given nodes, then the text at the three-level path PARTA_OI,
		/// MethodOfValClgStk, ValRawMaterial under the third node, taking the first match at each
		/// level.
		/// </summary>
		private class seq2210_seq_ : IEnumerable
		{
			public seq2210_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2210_seq_ closure;
				
				private int state = 1;
				public Enumerator(seq2210_seq_ closure)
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
								// Each level uses Core.First, so only the first MethodOfValClgStk
								// of the first PARTA_OI is read.
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ValRawMaterial", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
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
			/// <summary>
			/// Stored at construction and read when the matching step of MoveNext runs.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
		}
		private partial class seq2211_filter : IEnumerable
		{
			/// <summary>
			/// Keeps the input unevaluated until an Enumerator starts walking it.
			/// </summary>
			public seq2211_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2211_filter closure;
				/// <summary>
				/// Declared like the var2_filter field of seq2208_filter's Enumerator, which holds
				/// the nested filter walk there.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				/// <summary>
				/// Starts at 1, the not-started state that every Enumerator here begins in.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2211_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// As in the other enumerators, Reset leaves state at 0, the finished value.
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
			}
			/// <summary>
			/// The sequence passed to the constructor, reached by the Enumerator through its
			/// closure reference.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
		}
		#endregion
	}
}
