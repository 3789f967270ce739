/*
 * Lazily builds pieces of an output tree from deduction amounts found under a ScheduleESR element
 * of an ITR6 input document. The pieces are attribute nodes, text values and nested elements, each
 * produced by a small IEnumerable class whose enumerator is an explicit state machine. Each class
 * keeps its constructor arguments, and its enumerator reads them through a closure field, moves an
 * integer state forward on each MoveNext and counts yielded items in pos. The filter classes pick
 * ITR6 children of the first input item that contain a ScheduleESR element. The join class runs
 * three such filters in turn and wraps each hit in an element whose content comes from a
 * three-item seq class, which yields a given attribute, a new attribute with value "n", and a
 * number read from a fixed element path and turned into text.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Types;
using Altova.Mapforce;
using Altova;
namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
{
	private partial class seq2203_seq_ : IEnumerable
	{
		private partial class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Yields exactly three items and then stops. State 1 gives the stored attribute node,
			/// state 2 gives a new attribute with value "n" under the stored name, and state 3
			/// gives the converted amount text. pos goes 1, 2, 3, and a fourth call finds state 0
			/// and returns false.
			/// </summary>
			public bool MoveNext()
			{
				// Every case here returns, so the loop body runs at most once per call; the loop
				// only matters for the state 0 exit.
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							 // The state moves on before the return so that the next call resumes
							 // at the next item and not at this one.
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
							 // Walks ScheduleESR, DeductionUs35, Section35_1_iv, DeductUs35 and
							 // AmtUs35Allowable from var3_current, taking the first match at each
							 // level. It parses that node's text as a decimal, then passes it
							 // through integer, unsigned long, decimal and double forms before
							 // rendering it as a string. Because state is set to 0 first, this is
							 // the last item.
							 current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs35Allowable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_iv", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							 pos++;
							 return true;
					}
				}
				// Reached only when MoveNext is entered with state already 0, after the three
				// items or after Reset.
				return false;
			}
			/// <summary>
			/// This enumerator opens no inner enumerator, so there is nothing to release.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Yields the ITR6 children of the first item of its input that have at least one ScheduleESR
	/// child, in document order.
	/// </summary>
	private class seq2204_filter : IEnumerable
	{
		/// <summary>
		/// Only the first item of this sequence is searched; later items are ignored.
		/// </summary>
		private IEnumerable var1_filter_elements_qname;
		public seq2204_filter(IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private int state = 1;
			private seq2204_filter closure;
			/// <summary>
			/// Enumerator over the ITR6 children. It is created in state 1, and released at
			/// exhaustion in state 3 or in Dispose.
			/// </summary>
			private IEnumerator var2_filter_elements_qname;
			public Enumerator(seq2204_filter closure)
			{
				this.closure = closure;
			}
			/// <summary>
			/// Sets state to 0, so a later MoveNext returns false at once instead of starting over;
			/// the inner enumerator field is left as it is.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			/// <summary>
			/// Number of items yielded so far by this enumerator.
			/// </summary>
			public int Position
			{
				get { return pos; }
			}
			public object Current
			{
				get { return current; }
			}
			/// <summary>
			/// State 1 opens the child enumerator, state 2 tests one child per pass, and state 3
			/// releases it and ends. For children A (with ScheduleESR), B (without) and C (with),
			/// the calls yield A with pos 1 and then C with pos 2, because B is skipped inside the
			/// same call. The next call returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							// Names are matched as qualified names. ITR6 uses a different
							// namespace from ScheduleESR and the elements below it, so both name
							// and namespace must agree for anything to match.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							// The break only leaves the switch, so the while loop goes straight
							// into state 2 in this same call.
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Only checks that ScheduleESR is present; its content is read later
							// by the seq classes, starting from the yielded ITR6 node.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							// A child without ScheduleESR falls back into the loop with state
							// still 2, so the next child is tested without returning.
							break;
						case 3:
							state = 0;
							// Releases the child enumerator as soon as it is exhausted rather than
							// holding it until Dispose; the null marks it as gone.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
				}
				return false;
			}
			/// <summary>
			/// Covers enumeration abandoned before the end. After a normal finish the field is
			/// already null when this runs.
			/// </summary>
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Three-item sequence like seq2203_seq_: the stored attribute, an "n" attribute, then the
	/// ExcessAmtOverDebPL amount under Section35_1_iv as text.
	/// </summary>
	private class seq2205_seq_ : IEnumerable
	{
		/// <summary>
		/// Node yielded unchanged as the first item.
		/// </summary>
		private IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Name given to the attribute whose value is "n".
		/// </summary>
		private QName var2_create_qname;
		/// <summary>
		/// Context node; the ScheduleESR path is walked from here on the third item.
		/// </summary>
		private IMFNode var3_current;
		public seq2205_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private int state = 1;
			private seq2205_seq_ closure;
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
				get { return pos; }
			}
			public object Current
			{
				get { return current; }
			}
			/// <summary>
			/// Same three steps as the other seq enumerators: pos ends at 3, and the fourth call
			/// returns false.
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
							 current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							 pos++;
							 return true;
						case 3:
							 state = 0;
							 // Only the leaf element differs from the Section35_1_iv allowable
							 // amount: ExcessAmtOverDebPL in place of AmtUs35Allowable. The same
							 // first-match walk and numeric conversions are used.
							 current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExcessAmtOverDebPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_iv", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
	/// Yields an attribute with value "Section35_2AA", then a given element, then a new element
	/// whose content is a seq2207_join over the remaining six fields.
	/// </summary>
	private class seq2206_seq_ : IEnumerable
	{
		private QName var1_create_qname;
		private IMFNode var2_create_element_qname;
		private QName var3_create_qname;
		/// <summary>
		/// Input whose first item the join's three filters search; it is passed through unchanged.
		/// </summary>
		private IEnumerable var4_filter_elements_qname;
		private QName var5_create_qname;
		private IMFNode var6_create_attribute_qname;
		private QName var7_create_qname;
		private IMFNode var8_create_attribute_qname;
		private IMFNode var9_create_attribute_qname;
		/// <summary>
		/// Nine arguments are stored for later. Only var1 to var3 are used directly; the other six
		/// go to seq2207_join when the third item is built.
		/// </summary>
		public seq2206_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, IEnumerable var4_filter_elements_qname, QName var5_create_qname, IMFNode var6_create_attribute_qname, QName var7_create_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname)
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
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private int state = 1;
			private seq2206_seq_ closure;
			public Enumerator(seq2206_seq_ closure)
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
							 state = 2;
							 // The attribute is named by var1_create_qname and carries the fixed
							 // text "Section35_2AA".
							 current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Section35_2AA"));
							 pos++;
							 return true;
						case 2:
							 state = 3;
							 // The prebuilt element node is yielded as is, between the attribute
							 // and the joined element.
							 current = closure.var2_create_element_qname;
							 pos++;
							 return true;
						case 3:
							 state = 0;
							 // Field names shift when passed on: var4 becomes the join's var1,
							 // var5 its var3, var6 its var4, var7 its var5, var8 its var7 and var9
							 // its var9. The join is only created once the third item is
							 // requested.
							 current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2207_join(closure.var4_filter_elements_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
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
	/// Makes three passes over the same input, one per filter class, and wraps each filtered ITR6
	/// node in an element named by var3_create_qname. Each pass pairs a different attribute node
	/// with a different seq class.
	/// </summary>
	private class seq2207_join : IEnumerable
	{
		/// <summary>
		/// Shared input for all three passes. Its first item is the node whose ITR6 children are
		/// filtered.
		/// </summary>
		private IEnumerable var1_filter_elements_qname;
		/// <summary>
		/// Element name used for every output element in all three passes.
		/// </summary>
		private QName var3_create_qname;
		/// <summary>
		/// Attribute node handed to seq2209_seq_ in the first pass.
		/// </summary>
		private IMFNode var4_create_attribute_qname;
		/// <summary>
		/// Name for the "n" attribute, shared by all three seq classes.
		/// </summary>
		private QName var5_create_qname;
		/// <summary>
		/// Attribute node handed to seq2211_seq_ in the second pass.
		/// </summary>
		private IMFNode var7_create_attribute_qname;
		/// <summary>
		/// Attribute node handed to seq2213_seq_ in the third pass.
		/// </summary>
		private IMFNode var9_create_attribute_qname;
		public seq2207_join(IEnumerable var1_filter_elements_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, QName var5_create_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			this.var3_create_qname = var3_create_qname;
			this.var4_create_attribute_qname = var4_create_attribute_qname;
			this.var5_create_qname = var5_create_qname;
			this.var7_create_attribute_qname = var7_create_attribute_qname;
			this.var9_create_attribute_qname = var9_create_attribute_qname;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private int state = 1;
			private seq2207_join closure;
			/// <summary>
			/// One inner enumerator per pass. Each is null outside its own pass, so Dispose can
			/// release whichever is still open.
			/// </summary>
			private IEnumerator var2_filter;
			private IEnumerator var6_filter;
			private IEnumerator var8_filter;
			public Enumerator(seq2207_join closure)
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
			/// <summary>
			/// The pass states are 1/3/4, then 6/8/9, then 11/13/14. If the first input item has
			/// two ITR6 children with ScheduleESR, the calls yield two elements from each pass in
			/// pass order, pos reaches 6, and the seventh call returns false. If the input is
			/// empty, the calls go from state 1 to 6 to 11 and return false without yielding
			/// anything.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							// The state is set to 3 before the test so that the normal path
							// continues into the filter loop after the break. Empty input
							// overrides it to 6.
							state = 3;
							// The Exists guard skips the whole pass without building a filter when
							// the input has no items.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 6;
								break;
							}
							var2_filter = new seq2208_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 3:
							if (!var2_filter.MoveNext())
							{
								state = 4;
								break;
							}
							// Each element's content is seq2209_seq_, whose third item is AmtDebPL
							// under Section35_2AA, read from the current ITR6 node.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2209_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (IMFNode)var2_filter.Current));
							pos++;
							return true;
						case 4:
							// Releases the first filter and moves to the second pass in the same
							// call, without returning.
							state = 6;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							break;
						case 6:
							state = 8;
							// Existence is checked again on each pass, so the input sequence is
							// evaluated once more here.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 11;
								break;
							}
							var6_filter = new seq2210_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 8:
							if (!var6_filter.MoveNext())
							{
								state = 9;
								break;
							}
							// The second pass uses seq2211_seq_, which reads AmtUs35Allowable
							// under Section35_2AA.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2211_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (IMFNode)var6_filter.Current));
							pos++;
							return true;
						case 9:
							state = 11;
							MFEnumerator.Dispose(var6_filter);
							var6_filter = null;
							break;
						case 11:
							state = 13;
							// In the third pass, empty input ends the enumeration directly, since
							// no filter was opened that would need the state 14 cleanup.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 0;
								return false;
							}
							var8_filter = new seq2212_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 13:
							if (!var8_filter.MoveNext())
							{
								state = 14;
								break;
							}
							// The third pass builds its content from seq2213_seq_ with the third
							// attribute node and the current ITR6 node.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2213_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (IMFNode)var8_filter.Current));
							pos++;
							return true;
						case 14:
							// Final cleanup. Setting state 0 makes any later MoveNext return false
							// through the loop guard.
							state = 0;
							MFEnumerator.Dispose(var8_filter);
							var8_filter = null;
							return false;
					}
				}
				return false;
			}
			/// <summary>
			/// Releases whichever pass enumerator is still open when enumeration stops early. The
			/// other two fields are null at that point.
			/// </summary>
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				MFEnumerator.Dispose(var6_filter);
				var6_filter = null;
				MFEnumerator.Dispose(var8_filter);
				var8_filter = null;
			}
		}
	}
	/// <summary>
	/// Same filtering as seq2204_filter; this one supplies the ITR6 nodes for the join's first
	/// pass.
	/// </summary>
	private class seq2208_filter : IEnumerable
	{
		private IEnumerable var1_filter_elements_qname;
		public seq2208_filter(IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private int state = 1;
			private seq2208_filter closure;
			private IEnumerator var2_filter_elements_qname;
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
							// Only the first item of the input is searched. The ITR6 namespace
							// differs from the Corpmaster one used below it.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// A child is yielded only if it holds at least one ScheduleESR
							// element; the others are skipped in the same call.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
				}
				return false;
			}
			/// <summary>
			/// Releases the child enumerator if the join abandons this filter early.
			/// </summary>
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Three-item sequence for the join's first pass: the given attribute, an "n" attribute, then
	/// the AmtDebPL amount under Section35_2AA as text.
	/// </summary>
	private class seq2209_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private QName var2_create_qname;
		private IMFNode var3_current;
		public seq2209_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			/// <summary>
			/// Starts at 1 so the first MoveNext yields the stored attribute node.
			/// </summary>
			private int state = 1;
			private seq2209_seq_ closure;
			public Enumerator(seq2209_seq_ closure)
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
							 // The path is ScheduleESR, DeductionUs35, Section35_2AA, DeductUs35,
							 // AmtDebPL, with the first match taken at each step. The text goes
							 // through decimal, integer, unsigned long and double forms before
							 // becoming a string.
							 current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDebPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_2AA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
	/// Same filtering as seq2204_filter; this one supplies the ITR6 nodes for the join's second
	/// pass.
	/// </summary>
	private class seq2210_filter : IEnumerable
	{
		private IEnumerable var1_filter_elements_qname;
		public seq2210_filter(IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private int state = 1;
			private seq2210_filter closure;
			private IEnumerator var2_filter_elements_qname;
			public Enumerator(seq2210_filter closure)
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
							state = 2;
							// A fresh child enumerator is built from the input's first item,
							// independent of the first pass's filter.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Same ScheduleESR presence test, so the second pass yields the same
							// ITR6 nodes as the first pass for the same input.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
				}
				return false;
			}
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Three-item sequence for the join's second pass: the given attribute, an "n" attribute, then
	/// the AmtUs35Allowable amount under Section35_2AA as text.
	/// </summary>
	private class seq2211_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private QName var2_create_qname;
		private IMFNode var3_current;
		public seq2211_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private int state = 1;
			private seq2211_seq_ closure;
			public Enumerator(seq2211_seq_ closure)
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
							 // The path matches the one in seq2203_seq_ except that Section35_2AA
							 // replaces Section35_1_iv.
							 current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs35Allowable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_2AA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
	/// Same filtering as seq2204_filter; this one supplies the ITR6 nodes for the join's third
	/// pass.
	/// </summary>
	private class seq2212_filter : IEnumerable
	{
		private IEnumerable var1_filter_elements_qname;
		public seq2212_filter(IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private int state = 1;
			private seq2212_filter closure;
			private IEnumerator var2_filter_elements_qname;
			public Enumerator(seq2212_filter closure)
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
							state = 2;
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Qualifying children are yielded one per MoveNext call; pos counts
							// them.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Releases the child enumerator at exhaustion; Dispose then sees null.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
				}
				return false;
			}
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	private partial class seq2213_seq_ : IEnumerable
	{
		/// <summary>
		/// Same three roles as in the other seq classes: the join passes in its third attribute
		/// node, the shared "n" attribute name and the current filtered ITR6 node.
		/// </summary>
		private IMFNode var1_create_attribute_qname;
		private QName var2_create_qname;
		private IMFNode var3_current;
	}
}
}
