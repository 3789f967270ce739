/*
 * Builds lazily evaluated sequences that read values from an XML tree. Each one is an IEnumerable
 * whose nested Enumerator is a small state machine driven by MoveNext. The filter classes take the
 * first item of an input sequence, walk its ITR2 child elements, and yield only those that contain
 * a given chain of children such as ScheduleBFLA then SpeculativeInc; some wrap another filter and
 * add a test for a deeper element. The seq classes yield exactly three items: a node passed in, an
 * attribute whose value is the text n, and the text of one nested element converted through
 * numeric types. Nothing is read until MoveNext runs, and each enumerator keeps its own state,
 * position and inner enumerator.
 */
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using Altova;
using Altova.Mapforce;

using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		  private partial class seq1091_seq_: System.Collections.IEnumerable
	   {
		  private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
			/// <summary>
			/// Yields three items over three calls. State 1 gives the stored node, state 2 a new
			/// attribute, and state 3 the converted number text, after which it sets state 0. A
			/// fourth call finds state 0, skips the loop and returns false; pos reads 1, 2, 3 as
			/// the items come out.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
					case 1:
						state = 2;
						// The node handed to the constructor is yielded unchanged as the first
						// item.
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						// Builds an attribute named by the stored QName with the boxed text n as
						// its value; a new attribute object is made each time this state runs.
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Takes the first ScheduleBFLA child of the stored node, then the first
						// SpeculativeInc, IncBFLA and BFlossPrevYrUndSameHeadSetoff below it. It
						// reads that node's text and converts it to decimal, integer, unsigned
						// long, decimal, double and back to text. For text 250, every step holds
						// 250 before it becomes text again. Integer types hold no fraction, and a
						// double holds every whole number only up to 2^53, so longer values can
						// come out rounded.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						
						pos++;
						return true;
					}
				}
				// State 0 means finished, so any call after the third item lands here.
				return false;
			}
			
			/// <summary>
			/// This enumerator holds no inner enumerator, so there is nothing to release.
			/// </summary>
			public void Dispose()
			{}			
		  }
	   }
		
	   /// <summary>
	   /// Yields only those items of a seq1093_filter, built on the same input, that also have a
	   /// BFUnabsorbedDeprSetoff element under ScheduleBFLA, SpeculativeInc and IncBFLA, so both
	   /// tests must pass.
	   /// </summary>
	   private class seq1092_filter: System.Collections.IEnumerable
	   {
		  /// <summary>
		  /// Keeps the input sequence unevaluated; it is first read when an enumerator moves.
		  /// </summary>
		  public seq1092_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		  {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		  }
		
		  /// <summary>
		  /// Each call gives a fresh enumerator that starts at state 1, so separate walks do not
		  /// share progress.
		  /// </summary>
		  public System.Collections.IEnumerator GetEnumerator()
		  {
			 return new Enumerator(this);
		  }
		
		  /// <summary>
		  /// Passed on to seq1093_filter, which searches the ITR2 children of its first item.
		  /// </summary>
		  private System.Collections.IEnumerable var1_filter_elements_qname;
		
		  /// <summary>
		  /// States: 1 creates the inner filter, 2 pulls from it until an item passes the test, 3
		  /// disposes the inner enumerator and ends, and 0 is finished.
		  /// </summary>
		  private class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
			public Enumerator(seq1092_filter closure)
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Moves to the finished state 0 and zeroes the count rather than returning to state 1,
			/// so MoveNext then returns false.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			/// <summary>
			/// Number of items yielded so far: 0 before the first match and 1 after it.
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
			/// The while loop lets a state that only prepares work, such as state 1, fall through
			/// to the next state in the same call instead of returning to the caller.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
					case 1:
						state = 2;
						// The inner enumerator is created on the first call only, so the input is
						// untouched until iteration begins.
						var2_filter = new seq1093_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2:
						// Scans the inner items. A match breaks out with state still 2, so the
						// next MoveNext resumes after that item instead of starting over.
						for(;;)
						{
							state = 2;
							// When the inner sequence runs out, state 3 is set and the for loop is
							// left so the cleanup state can run.
							if(!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Exists is true when the element list is non-empty. Each level goes
							// through Core.First of its matches, so only that one branch of the
							// path is tested.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						// Separates running out from a match: state 3 breaks the switch, and the
						// while loop then runs case 3 within this same call.
						if(state == 3) break;
						// The matching inner item itself becomes Current.
						current = var2_filter.Current;

						pos++;
						return true;
					case 3:
						state = 0;
						// The inner enumerator is released as soon as it is exhausted, and the
						// field is cleared so nothing keeps it alive.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
				}
				return false;
			}
			
			/// <summary>
			/// Lets a caller that stops early release the inner enumerator; after case 3 the field
			/// is already null.
			/// </summary>
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
			
			
			/// <summary>
			/// Enumerator over seq1093_filter; it is null before state 1 runs and after state 3 or
			/// Dispose.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;
			private object current;
			private int pos;
			private seq1092_filter closure;
			/// <summary>
			/// Starts at 1 so the first MoveNext creates the inner enumerator; at 0 the loop is
			/// skipped.
			/// </summary>
			private int state = 1;
		  }
	   }

		  /// <summary>
		  /// Yields the ITR2 child elements of the input's first item that contain a SpeculativeInc
		  /// element inside their first ScheduleBFLA child.
		  /// </summary>
		  private class seq1093_filter: System.Collections.IEnumerable
	   {
		  public seq1093_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		  {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		  }
		
		  public System.Collections.IEnumerator GetEnumerator()
		  {
			 return new Enumerator(this);
		  }
		
		  private System.Collections.IEnumerable var1_filter_elements_qname;
		
		  private class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
			public Enumerator(seq1093_filter closure)
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Sets the finished state, so a later MoveNext yields nothing rather than rescanning.
			/// </summary>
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
				while(state != 0)
				{
					switch(state)
					{
					case 1:
						state = 2;
						// Only the first item of the input is searched. FilterElements selects its
						// ITR2 children by qualified name, and their enumerator is kept across
						// calls.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						for(;;)
						{
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// A candidate passes when its first ScheduleBFLA child has at least
							// one SpeculativeInc child; failing candidates are skipped and never
							// yielded.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}
						// State 3 here means the children ran out, so the switch is left and case
						// 3 runs next in the same call.
						if(state == 3) break;
						current = var2_filter_elements_qname.Current;

						pos++;
						return true;
					case 3:
						state = 0;
						// The child enumerator is released once exhausted instead of waiting for
						// Dispose.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
				}
				return false;
			}
			
			/// <summary>
			/// Releases the child enumerator when iteration stops before the end.
			/// </summary>
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
			
			
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private object current;
			private int pos;
			private seq1093_filter closure;
			private int state = 1;
		  }
	   }
		  /// <summary>
		  /// Same three-item order as seq1091_seq_, but the third item comes from
		  /// BFUnabsorbedDeprSetoff.
		  /// </summary>
		  private class seq1094_seq_: System.Collections.IEnumerable
	   {
		  /// <summary>
		  /// Stores the node to yield first, the name of the attribute yielded second, and the node
		  /// where the third item's path starts.
		  /// </summary>
		  public seq1094_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		  {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		  }
		
		  public System.Collections.IEnumerator GetEnumerator()
		  {
			 return new Enumerator(this);
		  }
		
		  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  private Altova.Types.QName var2_create_qname;
		  private Altova.Mapforce.IMFNode var3_current;
		
		  private class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
			public Enumerator(seq1094_seq_ closure)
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
			/// States 1, 2 and 3 each yield one item and advance; state 0 ends the sequence after
			/// three items.
			/// </summary>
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
						// A fresh attribute named by the stored QName, with value n, is created on
						// every walk.
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Follows the first match at each level: ScheduleBFLA, SpeculativeInc,
						// IncBFLA, then BFUnabsorbedDeprSetoff. Text such as 1200 is parsed and
						// passes through the same whole-number types, coming out as the text of
						// 1200.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						
						pos++;
						return true;
					}
				}
				return false;
			}
			
			/// <summary>
			/// No inner enumerator is held, so there is nothing to dispose.
			/// </summary>
			public void Dispose()
			{}			
			
			
			private object current;
			private int pos;
			private seq1094_seq_ closure;
			private int state = 1;
		  }
	   }
		
	   /// <summary>
	   /// Combines seq1096_filter with a further test for BFAllUs35Cl4Setoff under ScheduleBFLA,
	   /// SpeculativeInc and IncBFLA.
	   /// </summary>
	   private class seq1095_filter: System.Collections.IEnumerable
	   {
		  public seq1095_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		  {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		  }
		
		  public System.Collections.IEnumerator GetEnumerator()
		  {
			 return new Enumerator(this);
		  }
		
		  private System.Collections.IEnumerable var1_filter_elements_qname;
		
		  private class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
			public Enumerator(seq1095_filter closure)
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
				while(state != 0)
				{
					switch(state)
					{
					case 1:
						state = 2;
						// Builds the inner filter on the first call, over the same input sequence.
						var2_filter = new seq1096_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2:
						for(;;)
						{
							state = 2;
							if(!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Keeps an inner item only if the first-match path from it reaches at
							// least one BFAllUs35Cl4Setoff element.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						if(state == 3) break;
						current = var2_filter.Current;

						pos++;
						return true;
					case 3:
						state = 0;
						// Releases the exhausted inner filter and clears the field.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
				}
				return false;
			}
			
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
			
			
			private System.Collections.IEnumerator var2_filter;
			private object current;
			private int pos;
			private seq1095_filter closure;
			private int state = 1;
		  }
	   }

		  /// <summary>
		  /// Applies the same test as seq1093_filter: ITR2 children of the first input item whose
		  /// first ScheduleBFLA has a SpeculativeInc child.
		  /// </summary>
		  private class seq1096_filter: System.Collections.IEnumerable
	   {
		  public seq1096_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		  {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		  }
		
		  public System.Collections.IEnumerator GetEnumerator()
		  {
			 return new Enumerator(this);
		  }
		
		  private System.Collections.IEnumerable var1_filter_elements_qname;
		
		  private class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
			public Enumerator(seq1096_filter closure)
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
				while(state != 0)
				{
					switch(state)
					{
					case 1:
						state = 2;
						// Runs once per enumerator; later calls keep pulling from this stored
						// child enumerator.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						for(;;)
						{
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Candidates without SpeculativeInc under their first ScheduleBFLA are
							// passed over.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}
						if(state == 3) break;
						current = var2_filter_elements_qname.Current;

						pos++;
						return true;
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
			
			
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private object current;
			private int pos;
			private seq1096_filter closure;
			private int state = 1;
		  }
	   }
		  /// <summary>
		  /// Same three-item order as the other seq classes; the third item comes from
		  /// BFAllUs35Cl4Setoff.
		  /// </summary>
		  private class seq1097_seq_: System.Collections.IEnumerable
	   {
		  public seq1097_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		  {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		  }
		
		  public System.Collections.IEnumerator GetEnumerator()
		  {
			 return new Enumerator(this);
		  }
		
		  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  private Altova.Types.QName var2_create_qname;
		  private Altova.Mapforce.IMFNode var3_current;
		
		  private class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
			public Enumerator(seq1097_seq_ closure)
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
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Reads BFAllUs35Cl4Setoff through the first ScheduleBFLA, SpeculativeInc
						// and IncBFLA and converts its text through decimal, whole-number and
						// double types back to text.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						
						pos++;
						return true;
					}
				}
				return false;
			}
			
			public void Dispose()
			{}			
			
			
			private object current;
			private int pos;
			private seq1097_seq_ closure;
			private int state = 1;
		  }
	   }
		
	   /// <summary>
	   /// Selects the same elements as seq1093_filter and seq1096_filter: ITR2 children whose first
	   /// ScheduleBFLA holds a SpeculativeInc.
	   /// </summary>
	   private class seq1098_filter: System.Collections.IEnumerable
	   {
		  public seq1098_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		  {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		  }
		
		  public System.Collections.IEnumerator GetEnumerator()
		  {
			 return new Enumerator(this);
		  }
		
		  private System.Collections.IEnumerable var1_filter_elements_qname;
		
		  private class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
			public Enumerator(seq1098_filter closure)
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
				while(state != 0)
				{
					switch(state)
					{
					case 1:
						state = 2;
						// Only the input's first item is searched for ITR2 children.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						for(;;)
						{
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// A non-empty SpeculativeInc list lets the candidate through.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}
						if(state == 3) break;
						current = var2_filter_elements_qname.Current;

						pos++;
						return true;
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
			
			
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private object current;
			private int pos;
			private seq1098_filter closure;
			private int state = 1;
		  }
	   }
		  /// <summary>
		  /// Three-item sequence whose third item comes from IncOfCurYrAfterSetOffBFLosses under
		  /// SpeculativeInc.
		  /// </summary>
		  private class seq1099_seq_: System.Collections.IEnumerable
	   {
		  public seq1099_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		  {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		  }
		
		  public System.Collections.IEnumerator GetEnumerator()
		  {
			 return new Enumerator(this);
		  }
		
		  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  private Altova.Types.QName var2_create_qname;
		  private Altova.Mapforce.IMFNode var3_current;
		
		  private class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
			public Enumerator(seq1099_seq_ closure)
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
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Reads IncOfCurYrAfterSetOffBFLosses through the first ScheduleBFLA,
						// SpeculativeInc and IncBFLA. Its text goes through decimal, integer,
						// unsigned long, decimal and double before becoming text again.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						
						pos++;
						return true;
					}
				}
				return false;
			}
			
			public void Dispose()
			{}			
			
			
			private object current;
			private int pos;
			private seq1099_seq_ closure;
			private int state = 1;
		  }
	   }
		
	   /// <summary>
	   /// Like the other ITR2 filters, but it requires a SpecifiedInc child under the first
	   /// ScheduleBFLA instead of SpeculativeInc.
	   /// </summary>
	   private class seq1100_filter: System.Collections.IEnumerable
	   {
		  public seq1100_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		  {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		  }
		
		  public System.Collections.IEnumerator GetEnumerator()
		  {
			 return new Enumerator(this);
		  }
		
		  private System.Collections.IEnumerable var1_filter_elements_qname;
		
		  private class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
			public Enumerator(seq1100_filter closure)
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
				while(state != 0)
				{
					switch(state)
					{
					case 1:
						state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						for(;;)
						{
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Exists decides the match, so an empty SpecifiedInc element still
							// counts.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}
						if(state == 3) break;
						current = var2_filter_elements_qname.Current;

						pos++;
						return true;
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
			
			
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private object current;
			private int pos;
			private seq1100_filter closure;
			private int state = 1;
		  }
	   }
		  /// <summary>
		  /// Three-item sequence whose third item is read along a path that goes through
		  /// SpecifiedInc.
		  /// </summary>
		  private class seq1101_seq_: System.Collections.IEnumerable
	   {
		  public seq1101_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		  {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		  }
		
		  public System.Collections.IEnumerator GetEnumerator()
		  {
			 return new Enumerator(this);
		  }
		
		  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  private Altova.Types.QName var2_create_qname;
		  private Altova.Mapforce.IMFNode var3_current;
		
		  private class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
			public Enumerator(seq1101_seq_ closure)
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
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Follows the first ScheduleBFLA, SpecifiedInc and IncBFLA to
						// IncOfCurYrUndHeadFromCYLA. A value such as 75 comes out as the text of
						// 75 after the numeric conversions.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						
						pos++;
						return true;
					}
				}
				return false;
			}
			
			public void Dispose()
			{}			
			
			
			private object current;
			private int pos;
			private seq1101_seq_ closure;
			private int state = 1;
		  }
	   }
		
	   private partial class seq1102_filter: System.Collections.IEnumerable
	   {
		  /// <summary>
		  /// Input sequence held for later enumeration.
		  /// </summary>
		  private System.Collections.IEnumerable var1_filter_elements_qname;
		  
    }
  }
}
