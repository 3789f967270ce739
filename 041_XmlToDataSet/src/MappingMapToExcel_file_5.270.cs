/*
 * Builds parts of an output XML tree lazily, as chains of enumerables whose enumerators are state
 * machines: each MoveNext call moves a state field on, sets current, increments pos and returns
 * true, and state 0 ends the sequence. The filter classes take a sequence, look at the ITR5
 * children of its first item, and keep only the children that contain a ScheduleESR child. The
 * sequence classes yield the content of one output element in a fixed order: nodes passed into
 * their constructors, an attribute with the value "n" or "Section35_2AA", and a number read from a
 * fixed path below ScheduleESR/DeductionUs35. seq3198_seq_ places a seq3199_join inside a created
 * element, and the join runs three filters in turn over the same input, wrapping each match in an
 * element whose content comes from a matching sequence class. Nothing is read from the source tree
 * until the sequence is enumerated, and the filter enumerators dispose their inner enumerator when
 * they run out or are disposed.
 */
using System.Collections;
using Altova.Mapforce;
using System.Collections.Generic;
using Altova;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {
    partial class seq3194_filter : System.Collections.IEnumerable
    {
    	partial class Enumerator : Altova.Mapforce.IMFEnumerator
    	{
    		/// <summary>
    		/// Releases the inner ITR5 enumerator and clears the field, so this enumerator keeps no
    		/// reference to it once disposed.
    		/// </summary>
    		public void Dispose()
    		{
    			Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    			var2_filter_elements_qname = default(System.Collections.IEnumerator);
    		}
    	}
    }
    /// <summary>
    /// Yields three items for one output element built around a matched node: a node passed in, an
    /// attribute with the value "n", and the AmtUs35Allowable amount under Section35_1_iv, turned
    /// into a string.
    /// </summary>
    class seq3195_seq_ : System.Collections.IEnumerable
    {
    	/// <summary>
    	/// A node passed in by the caller, yielded unchanged as the first item.
    	/// </summary>
    	Altova.Mapforce.IMFNode var1_create_attribute_qname;
    	/// <summary>
    	/// Name of the attribute that is created with the value "n" at the second step.
    	/// </summary>
    	Altova.Types.QName var2_create_qname;
    	/// <summary>
    	/// Node that the amount path starts from; it is expected to hold a ScheduleESR child.
    	/// </summary>
    	Altova.Mapforce.IMFNode var3_current;
    	/// <summary>
    	/// Only stores the three values; the source tree is not read until an enumerator reaches
    	/// its third step.
    	/// </summary>
    	public seq3195_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
    	{
    		this.var1_create_attribute_qname = var1_create_attribute_qname;
    		this.var2_create_qname = var2_create_qname;
    		this.var3_current = var3_current;
    	}
    	public System.Collections.IEnumerator GetEnumerator()
    	{
    		// Each call returns a new enumerator at state 1, so the sequence can be walked more
    		// than once, and every walk shares the stored nodes.
    		return new Enumerator(this);
    	}
    	class Enumerator : Altova.Mapforce.IMFEnumerator
    	{
    		/// <summary>
    		/// State 1 yields the first item, 2 the second, 3 the third, and 0 means the sequence
    		/// is finished.
    		/// </summary>
    		int state = 1;
    		object current;
    		/// <summary>
    		/// Counts the items returned so far; after the third item Position is 3.
    		/// </summary>
    		int pos;
    		seq3195_seq_ closure;
    		public Enumerator(seq3195_seq_ closure)
    		{
    			this.closure = closure;
    		}
    		/// <summary>
    		/// Sets state to 0 rather than 1, so a MoveNext call after Reset returns false straight
    		/// away.
    		/// </summary>
    		public void Reset()
    		{
    			state = 0;
    			pos = 0;
    		}
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		/// <summary>
    		/// Each case sets the next state before it returns, so three calls yield the three
    		/// items in order and the fourth call finds state 0, skips the loop and returns false.
    		/// </summary>
    		public bool MoveNext()
    		{
    			while (state != 0)
    			{
    				switch (state)
    				{
    				case 1 :
    					state = 2;
    					// The stored node is yielded as it is, without being copied here.
    					current = closure.var1_create_attribute_qname;
    					pos ++;
    					return true;
    				case 2 :
    					state = 3;
    					// A new attribute is built on every pass through this case, so each
    					// enumeration yields its own attribute object.
    					current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
    					pos ++;
    					return true;
    				case 3 :
    					state = 0;
    					// Walks ScheduleESR, DeductionUs35, Section35_1_iv, DeductUs35 and
    					// AmtUs35Allowable, each step taking the first matching child of the node
    					// before it. The element's text is then parsed as a decimal and passed
    					// through integer, unsigned long, decimal and double conversions, and the
    					// result is yielded as a string rather than a node.
    					current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AmtUs35Allowable", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Section35_1_iv", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductionUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
    					pos ++;
    					return true;
    				}
    			}
    			// Reached once state is 0, whether because all three items were yielded or because
    			// Reset was called.
    			return false;
    		}
    		public void Dispose()
    		{
    		}
    	}
    }
    /// <summary>
    /// Yields the ITR5 children of the first item of the input sequence, keeping only those that
    /// contain a ScheduleESR child.
    /// </summary>
    class seq3196_filter : System.Collections.IEnumerable
    {
    	/// <summary>
    	/// Input sequence; only its first item is used.
    	/// </summary>
    	System.Collections.IEnumerable var1_filter_elements_qname;
    	public seq3196_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    	{
    		this.var1_filter_elements_qname = var1_filter_elements_qname;
    	}
    	public System.Collections.IEnumerator GetEnumerator()
    	{
    		return new Enumerator(this);
    	}
    	class Enumerator : Altova.Mapforce.IMFEnumerator
    	{
    		int state = 1;
    		object current;
    		int pos;
    		seq3196_filter closure;
    		/// <summary>
    		/// Enumerator over the ITR5 children. It is opened on the first MoveNext call and kept
    		/// across calls, so the scan resumes where it stopped.
    		/// </summary>
    		System.Collections.IEnumerator var2_filter_elements_qname;
    		public Enumerator(seq3196_filter closure)
    		{
    			this.closure = closure;
    		}
    		public void Reset()
    		{
    			state = 0;
    			pos = 0;
    		}
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		public bool MoveNext()
    		{
    			// The first call opens the child enumerator and then falls through to the scan in
    			// the same call.
    			if (state == 1)
    			{
    				state = 2;
    				// Takes the first item of the input, casts it to a node and lists its ITR5
    				// children.
    				var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
    			}
    			// Example: if the first input node has three ITR5 children and only the second has
    			// a ScheduleESR child, the first call skips one child and yields the second, and
    			// the next call skips the third and goes on to state 3.
    			if (state == 2)
    			{
    				while (var2_filter_elements_qname.MoveNext())
    				{
    					// An ITR5 child with no ScheduleESR child is skipped without being
    					// yielded, and pos stays the same.
    					if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
    					{
    						current = var2_filter_elements_qname.Current;
    						pos ++;
    						return true;
    					}
    				}
    				// The children are used up, so the next block releases the enumerator in this
    				// same call.
    				state = 3;
    			}
    			// Disposes and clears the child enumerator once, then leaves state at 0, so any
    			// later call returns false.
    			if (state == 3)
    			{
    				state = 0;
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    				var2_filter_elements_qname = default(System.Collections.IEnumerator);
    			}
    			return false;
    		}
    		/// <summary>
    		/// Releases the child enumerator when the caller stops early, before the scan has
    		/// finished.
    		/// </summary>
    		public void Dispose()
    		{
    			Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    			var2_filter_elements_qname = default(System.Collections.IEnumerator);
    		}
    	}
    }
    /// <summary>
    /// Has the same three-item shape as seq3195_seq_, but the third item is the ExcessAmtOverDebPL
    /// amount under Section35_1_iv.
    /// </summary>
    class seq3197_seq_ : System.Collections.IEnumerable
    {
    	Altova.Mapforce.IMFNode var1_create_attribute_qname;
    	Altova.Types.QName var2_create_qname;
    	Altova.Mapforce.IMFNode var3_current;
    	public seq3197_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
    	{
    		this.var1_create_attribute_qname = var1_create_attribute_qname;
    		this.var2_create_qname = var2_create_qname;
    		this.var3_current = var3_current;
    	}
    	public System.Collections.IEnumerator GetEnumerator()
    	{
    		return new Enumerator(this);
    	}
    	/// <summary>
    	/// A state machine with three steps: the given node, an "n" attribute, then the converted
    	/// amount; state 0 ends it.
    	/// </summary>
    	class Enumerator : Altova.Mapforce.IMFEnumerator
    	{
    		int state = 1;
    		object current;
    		int pos;
    		seq3197_seq_ closure;
    		public Enumerator(seq3197_seq_ closure)
    		{
    			this.closure = closure;
    		}
    		/// <summary>
    		/// Moves to state 0, so the enumerator does not start again from the first item after a
    		/// Reset.
    		/// </summary>
    		public void Reset()
    		{
    			state = 0;
    			pos = 0;
    		}
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		/// <summary>
    		/// One item per call, in the order 1, 2, 3; the fourth call returns false.
    		/// </summary>
    		public bool MoveNext()
    		{
    			while (state != 0)
    			{
    				switch (state)
    				{
    				case 1 :
    					state = 2;
    					current = closure.var1_create_attribute_qname;
    					pos ++;
    					return true;
    				case 2 :
    					state = 3;
    					current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
    					pos ++;
    					return true;
    				case 3 :
    					state = 0;
    					// Follows ScheduleESR, DeductionUs35, Section35_1_iv, DeductUs35 and
    					// ExcessAmtOverDebPL through first matching children, then applies the
    					// same decimal, integer, unsigned long and double chain before yielding a
    					// string.
    					current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ExcessAmtOverDebPL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Section35_1_iv", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductionUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
    					pos ++;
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
    /// Yields the content of the Section35_2AA part: an attribute that names it, two elements
    /// passed in, and an element whose children come from a seq3199_join.
    /// </summary>
    class seq3198_seq_ : System.Collections.IEnumerable
    {
    	/// <summary>
    	/// Name of the attribute that is given the value "Section35_2AA" at the first step.
    	/// </summary>
    	Altova.Types.QName var1_create_qname;
    	/// <summary>
    	/// Two elements passed in by the caller, yielded second and third, unchanged.
    	/// </summary>
    	Altova.Mapforce.IMFNode var2_create_element_qname;
    	Altova.Mapforce.IMFNode var3_create_element_qname;
    	/// <summary>
    	/// Name of the element built at the fourth step around the join.
    	/// </summary>
    	Altova.Types.QName var4_create_qname;
    	/// <summary>
    	/// Sequence handed to the join, where all three of its filters read the same first item.
    	/// </summary>
    	System.Collections.IEnumerable var5_filter_elements_qname;
    	/// <summary>
    	/// QName and attribute node values that are passed straight on to the join's constructor.
    	/// </summary>
    	Altova.Types.QName var6_create_qname;
    	Altova.Mapforce.IMFNode var7_create_attribute_qname;
    	Altova.Types.QName var8_create_qname;
    	Altova.Mapforce.IMFNode var9_create_attribute_qname;
    	Altova.Mapforce.IMFNode var10_create_attribute_qname;
    	/// <summary>
    	/// Only stores the ten values; the join is not created until the fourth step.
    	/// </summary>
    	public seq3198_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, System.Collections.IEnumerable var5_filter_elements_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Types.QName var8_create_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname)
    	{
    		this.var1_create_qname = var1_create_qname;
    		this.var2_create_element_qname = var2_create_element_qname;
    		this.var3_create_element_qname = var3_create_element_qname;
    		this.var4_create_qname = var4_create_qname;
    		this.var5_filter_elements_qname = var5_filter_elements_qname;
    		this.var6_create_qname = var6_create_qname;
    		this.var7_create_attribute_qname = var7_create_attribute_qname;
    		this.var8_create_qname = var8_create_qname;
    		this.var9_create_attribute_qname = var9_create_attribute_qname;
    		this.var10_create_attribute_qname = var10_create_attribute_qname;
    	}
    	public System.Collections.IEnumerator GetEnumerator()
    	{
    		return new Enumerator(this);
    	}
    	class Enumerator : Altova.Mapforce.IMFEnumerator
    	{
    		int state = 1;
    		object current;
    		int pos;
    		seq3198_seq_ closure;
    		public Enumerator(seq3198_seq_ closure)
    		{
    			this.closure = closure;
    		}
    		public void Reset()
    		{
    			state = 0;
    			pos = 0;
    		}
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		/// <summary>
    		/// Four calls yield the four items in order, and the fifth call returns false because
    		/// state is 0.
    		/// </summary>
    		public bool MoveNext()
    		{
    			while (state != 0)
    			{
    				switch (state)
    				{
    				case 1 :
    					state = 2;
    					// A new attribute is built on each enumeration, with the fixed value
    					// "Section35_2AA".
    					current = Core.CreateAttribute(closure.var1_create_qname, Core.Box(@"Section35_2AA"));
    					pos ++;
    					return true;
    				case 2 :
    					state = 3;
    					current = closure.var2_create_element_qname;
    					pos ++;
    					return true;
    				case 3 :
    					state = 4;
    					current = closure.var3_create_element_qname;
    					pos ++;
    					return true;
    				case 4 :
    					state = 0;
    					// The join takes var5 to var10 in that order; its constructor numbers them
    					// var1, var3, var4, var5, var7 and var9.
    					current = Core.CreateElement(closure.var4_create_qname, new seq3199_join(closure.var5_filter_elements_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
    					pos ++;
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
    /// Joins three filtered passes over the same input into one sequence of elements, each carrying
    /// the same element name but its own content class and attribute node.
    /// </summary>
    class seq3199_join : System.Collections.IEnumerable
    {
    	/// <summary>
    	/// Shared input. Each stage tests it with Core.Exists and builds its own filter over it, so
    	/// the source is read again for each stage.
    	/// </summary>
    	System.Collections.IEnumerable var1_filter_elements_qname;
    	/// <summary>
    	/// Element name used for every element this join yields, whichever stage produces it.
    	/// </summary>
    	Altova.Types.QName var3_create_qname;
    	/// <summary>
    	/// Attribute node passed to the first stage's seq3201_seq_.
    	/// </summary>
    	Altova.Mapforce.IMFNode var4_create_attribute_qname;
    	/// <summary>
    	/// Attribute name for the "n" attribute, shared by all three stages.
    	/// </summary>
    	Altova.Types.QName var5_create_qname;
    	/// <summary>
    	/// Attribute nodes passed to the second stage (seq3203_seq_) and the third stage
    	/// (seq3205_seq_).
    	/// </summary>
    	Altova.Mapforce.IMFNode var7_create_attribute_qname;
    	Altova.Mapforce.IMFNode var9_create_attribute_qname;
    	public seq3199_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
    	{
    		this.var1_filter_elements_qname = var1_filter_elements_qname;
    		this.var3_create_qname = var3_create_qname;
    		this.var4_create_attribute_qname = var4_create_attribute_qname;
    		this.var5_create_qname = var5_create_qname;
    		this.var7_create_attribute_qname = var7_create_attribute_qname;
    		this.var9_create_attribute_qname = var9_create_attribute_qname;
    	}
    	public System.Collections.IEnumerator GetEnumerator()
    	{
    		return new Enumerator(this);
    	}
    	class Enumerator : Altova.Mapforce.IMFEnumerator
    	{
    		int state = 1;
    		object current;
    		int pos;
    		seq3199_join closure;
    		/// <summary>
    		/// One inner enumerator per stage. Each one is opened when its stage begins and
    		/// disposed when it runs out.
    		/// </summary>
    		System.Collections.IEnumerator var2_filter;
    		System.Collections.IEnumerator var6_filter;
    		System.Collections.IEnumerator var8_filter;
    		public Enumerator(seq3199_join closure)
    		{
    			this.closure = closure;
    		}
    		public void Reset()
    		{
    			state = 0;
    			pos = 0;
    		}
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		/// <summary>
    		/// The blocks are separate ifs, not else-ifs, so a single call can finish one stage and
    		/// start the next. Example: with matches 2, 0 and 1, calls 1 and 2 yield from state 3,
    		/// call 3 passes through states 4, 6, 8, 9, 11 and 13 and yields the third stage's
    		/// match, and call 4 disposes at 14 and returns false.
    		/// </summary>
    		public bool MoveNext()
    		{
    			if (state == 1)
    			{
    				state = 3;
    				// If the input is empty, the state jumps to 6. The same test then sends it to
    				// 11 and then to 0, so one call returns false with nothing yielded.
    				if (Core.Exists(closure.var1_filter_elements_qname))
    					var2_filter = new seq3200_filter(closure.var1_filter_elements_qname).GetEnumerator();
    				else
    					state = 6;
    			}
    			if (state == 3)
    			{
    				if (var2_filter.MoveNext())
    				{
    					// Each first-stage match is wrapped in a new element with seq3201_seq_
    					// content, which reads the Section35_2AA amounts below it.
    					current = Core.CreateElement(closure.var3_create_qname, new seq3201_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
    					pos ++;
    					return true;
    				}
    				state = 4;
    			}
    			if (state == 4)
    			{
    				// The first stage's enumerator is disposed before the second stage opens its
    				// own.
    				state = 6;
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    				var2_filter = default(System.Collections.IEnumerator);
    			}
    			if (state == 6)
    			{
    				state = 8;
    				if (Core.Exists(closure.var1_filter_elements_qname))
    					var6_filter = new seq3202_filter(closure.var1_filter_elements_qname).GetEnumerator();
    				else
    					state = 11;
    			}
    			if (state == 8)
    			{
    				if (var6_filter.MoveNext())
    				{
    					// Each second-stage match becomes a sibling element with seq3203_seq_
    					// content and the second attribute node.
    					current = Core.CreateElement(closure.var3_create_qname, new seq3203_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
    					pos ++;
    					return true;
    				}
    				state = 9;
    			}
    			if (state == 9)
    			{
    				state = 11;
    				Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
    				var6_filter = default(System.Collections.IEnumerator);
    			}
    			if (state == 11)
    			{
    				state = 13;
    				if (Core.Exists(closure.var1_filter_elements_qname))
    					var8_filter = new seq3204_filter(closure.var1_filter_elements_qname).GetEnumerator();
    				else
    					state = 0;
    			}
    			if (state == 13)
    			{
    				if (var8_filter.MoveNext())
    				{
    					// Each third-stage match becomes an element with seq3205_seq_ content and
    					// the third attribute node.
    					current = Core.CreateElement(closure.var3_create_qname, new seq3205_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
    					pos ++;
    					return true;
    				}
    				state = 14;
    			}
    			if (state == 14)
    			{
    				// Last cleanup step; after it, the join yields nothing more.
    				state = 0;
    				Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
    				var8_filter = default(System.Collections.IEnumerator);
    			}
    			return false;
    		}
    		/// <summary>
    		/// Disposes all three stage enumerators, because the caller may stop in the middle of
    		/// any stage.
    		/// </summary>
    		public void Dispose()
    		{
    			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    			var2_filter = default(System.Collections.IEnumerator);
    			Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
    			var6_filter = default(System.Collections.IEnumerator);
    			Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
    			var8_filter = default(System.Collections.IEnumerator);
    		}
    	}
    }
    /// <summary>
    /// Applies the same ITR5-with-ScheduleESR test as seq3196_filter and supplies the join's first
    /// stage.
    /// </summary>
    class seq3200_filter : System.Collections.IEnumerable
    {
    	System.Collections.IEnumerable var1_filter_elements_qname;
    	public seq3200_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    	{
    		this.var1_filter_elements_qname = var1_filter_elements_qname;
    	}
    	public System.Collections.IEnumerator GetEnumerator()
    	{
    		return new Enumerator(this);
    	}
    	class Enumerator : Altova.Mapforce.IMFEnumerator
    	{
    		int state = 1;
    		object current;
    		int pos;
    		seq3200_filter closure;
    		/// <summary>
    		/// Child enumerator that is kept between calls so the scan resumes after the last
    		/// match.
    		/// </summary>
    		System.Collections.IEnumerator var2_filter_elements_qname;
    		public Enumerator(seq3200_filter closure)
    		{
    			this.closure = closure;
    		}
    		public void Reset()
    		{
    			state = 0;
    			pos = 0;
    		}
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		public bool MoveNext()
    		{
    			if (state == 1)
    			{
    				state = 2;
    				// Only the first item of the input is looked at; its ITR5 children are the
    				// candidates.
    				var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
    			}
    			if (state == 2)
    			{
    				while (var2_filter_elements_qname.MoveNext())
    				{
    					// A candidate is yielded only if it has at least one ScheduleESR child.
    					if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
    					{
    						current = var2_filter_elements_qname.Current;
    						pos ++;
    						return true;
    					}
    				}
    				state = 3;
    			}
    			if (state == 3)
    			{
    				// Releases the child enumerator once the scan is used up, and sets state to 0
    				// so later calls return false.
    				state = 0;
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    				var2_filter_elements_qname = default(System.Collections.IEnumerator);
    			}
    			return false;
    		}
    		public void Dispose()
    		{
    			Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    			var2_filter_elements_qname = default(System.Collections.IEnumerator);
    		}
    	}
    }
    /// <summary>
    /// Content for one first-stage element: the given attribute node, an "n" attribute, and the
    /// AmtDebPL amount under Section35_2AA.
    /// </summary>
    class seq3201_seq_ : System.Collections.IEnumerable
    {
    	Altova.Mapforce.IMFNode var1_create_attribute_qname;
    	Altova.Types.QName var2_create_qname;
    	Altova.Mapforce.IMFNode var3_current;
    	public seq3201_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
    	{
    		this.var1_create_attribute_qname = var1_create_attribute_qname;
    		this.var2_create_qname = var2_create_qname;
    		this.var3_current = var3_current;
    	}
    	public System.Collections.IEnumerator GetEnumerator()
    	{
    		return new Enumerator(this);
    	}
    	class Enumerator : Altova.Mapforce.IMFEnumerator
    	{
    		int state = 1;
    		object current;
    		int pos;
    		seq3201_seq_ closure;
    		public Enumerator(seq3201_seq_ closure)
    		{
    			this.closure = closure;
    		}
    		public void Reset()
    		{
    			state = 0;
    			pos = 0;
    		}
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		/// <summary>
    		/// Yields the three items over three calls, then returns false.
    		/// </summary>
    		public bool MoveNext()
    		{
    			while (state != 0)
    			{
    				switch (state)
    				{
    				case 1 :
    					state = 2;
    					current = closure.var1_create_attribute_qname;
    					pos ++;
    					return true;
    				case 2 :
    					state = 3;
    					current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
    					pos ++;
    					return true;
    				case 3 :
    					state = 0;
    					// Follows ScheduleESR, DeductionUs35, Section35_2AA, DeductUs35 and
    					// AmtDebPL through first matching children, then converts the text through
    					// decimal, integer, unsigned long and double into the string that is
    					// yielded.
    					current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AmtDebPL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Section35_2AA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductionUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
    					pos ++;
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
    /// Uses the same filter test again to feed the join's second stage, which keeps the stages from
    /// sharing one enumerator.
    /// </summary>
    class seq3202_filter : System.Collections.IEnumerable
    {
    	System.Collections.IEnumerable var1_filter_elements_qname;
    	public seq3202_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    	{
    		this.var1_filter_elements_qname = var1_filter_elements_qname;
    	}
    	public System.Collections.IEnumerator GetEnumerator()
    	{
    		return new Enumerator(this);
    	}
    	class Enumerator : Altova.Mapforce.IMFEnumerator
    	{
    		int state = 1;
    		object current;
    		int pos;
    		seq3202_filter closure;
    		System.Collections.IEnumerator var2_filter_elements_qname;
    		public Enumerator(seq3202_filter closure)
    		{
    			this.closure = closure;
    		}
    		public void Reset()
    		{
    			state = 0;
    			pos = 0;
    		}
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		public bool MoveNext()
    		{
    			if (state == 1)
    			{
    				state = 2;
    				// Opens a separate scan of the ITR5 children of the input's first item.
    				var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
    			}
    			if (state == 2)
    			{
    				while (var2_filter_elements_qname.MoveNext())
    				{
    					// Keeps only ITR5 children that contain ScheduleESR, so every stage of the
    					// join sees the same set of matches.
    					if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
    					{
    						current = var2_filter_elements_qname.Current;
    						pos ++;
    						return true;
    					}
    				}
    				state = 3;
    			}
    			if (state == 3)
    			{
    				// Disposes the scan when it ends, and a second disposal from Dispose is then
    				// given the cleared field.
    				state = 0;
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    				var2_filter_elements_qname = default(System.Collections.IEnumerator);
    			}
    			return false;
    		}
    		public void Dispose()
    		{
    			Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    			var2_filter_elements_qname = default(System.Collections.IEnumerator);
    		}
    	}
    }
    /// <summary>
    /// Content for one second-stage element: the given attribute node, an "n" attribute, and the
    /// AmtUs35Allowable amount under Section35_2AA.
    /// </summary>
    class seq3203_seq_ : System.Collections.IEnumerable
    {
    	Altova.Mapforce.IMFNode var1_create_attribute_qname;
    	Altova.Types.QName var2_create_qname;
    	Altova.Mapforce.IMFNode var3_current;
    	public seq3203_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
    	{
    		this.var1_create_attribute_qname = var1_create_attribute_qname;
    		this.var2_create_qname = var2_create_qname;
    		this.var3_current = var3_current;
    	}
    	public System.Collections.IEnumerator GetEnumerator()
    	{
    		return new Enumerator(this);
    	}
    	class Enumerator : Altova.Mapforce.IMFEnumerator
    	{
    		int state = 1;
    		object current;
    		int pos;
    		seq3203_seq_ closure;
    		public Enumerator(seq3203_seq_ closure)
    		{
    			this.closure = closure;
    		}
    		public void Reset()
    		{
    			state = 0;
    			pos = 0;
    		}
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		/// <summary>
    		/// Steps through states 1, 2 and 3, yielding one item each time, and returns false once
    		/// state is 0.
    		/// </summary>
    		public bool MoveNext()
    		{
    			while (state != 0)
    			{
    				switch (state)
    				{
    				case 1 :
    					state = 2;
    					current = closure.var1_create_attribute_qname;
    					pos ++;
    					return true;
    				case 2 :
    					state = 3;
    					current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
    					pos ++;
    					return true;
    				case 3 :
    					state = 0;
    					// Same conversion chain as the other amount readers, but the path goes
    					// through Section35_2AA and ends at AmtUs35Allowable.
    					current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AmtUs35Allowable", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Section35_2AA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductionUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
    					pos ++;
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
    partial class seq3204_filter : System.Collections.IEnumerable
    {
    	/// <summary>
    	/// Input sequence for the join's third stage; only its first item is examined.
    	/// </summary>
    	System.Collections.IEnumerable var1_filter_elements_qname;
    	public seq3204_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    	{
    		this.var1_filter_elements_qname = var1_filter_elements_qname;
    	}
    	public System.Collections.IEnumerator GetEnumerator()
    	{
    		// Each call starts a new filter walk at state 1 over the stored input.
    		return new Enumerator(this);
    	}
    	partial class Enumerator : Altova.Mapforce.IMFEnumerator
    	{
    		/// <summary>
    		/// State 1 opens the child scan, 2 scans, 3 cleans up, and 0 means finished, as in the
    		/// other filters.
    		/// </summary>
    		int state = 1;
    		object current;
    		int pos;
    		seq3204_filter closure;
    		/// <summary>
    		/// Child enumerator owned by this enumerator and released when the scan ends or the
    		/// enumerator is disposed.
    		/// </summary>
    		System.Collections.IEnumerator var2_filter_elements_qname;
    		public Enumerator(seq3204_filter closure)
    		{
    			this.closure = closure;
    		}
    		public void Reset()
    		{
    			state = 0;
    			pos = 0;
    		}
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    	}
    }
    }
}
