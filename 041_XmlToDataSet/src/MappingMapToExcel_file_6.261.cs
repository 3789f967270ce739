/*
 * Builds, lazily, the node and value sequences one mapping step uses to read an ITR6 XML tree. The
 * filter enumerables (seq2907_filter, seq2909_filter) take the first node of an input sequence and
 * yield its ITR6 child elements that have a ScheduleBFLA child. seq2906_filter narrows
 * seq2907_filter's output to elements whose first ScheduleBFLA child has a ProfitFrmRaceHorse
 * child. The seq_ enumerables yield three items: a stored attribute node, a new attribute with
 * value "n", and a number read from a nested element's text. seq2911_seq_ holds a large set of
 * names and attribute nodes. Each enumerator is a state machine: 1 sets up, 2 scans or yields, 3
 * cleans up, 0 is finished.
 */
namespace XmlToDataSet
{
	using Altova;
	using Altova.Mapforce;
	using System.Xml.Schema;
	using System.Collections;
	
	
	public partial class MappingMapToExcel_file_6: TraceProvider
	{
		private partial class seq2906_filter: IEnumerable
		{
			private partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Works as a second-stage filter over seq2907_filter: each call resumes the same
				/// inner enumerator and returns true at the first remaining element that passes the
				/// test. Items are produced one per call, not collected ahead.
				/// </summary>
				public bool MoveNext ()
				{
					while (this.state != 0) 
					{
						if (this.state == 1)
						{
							state = 2;
							// State moves to 2 before the inner enumerator is built, so a later
							// call never builds a second one and scanning resumes where it
							// stopped.
							var2_filter = new seq2907_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (this.state == 2)
						{
							// The inner enumerator keeps its place between calls, so after an item
							// is returned the next call carries on from the following element
							// rather than from the start.
							while (var2_filter.MoveNext())
							{
								// An element passes only when its first ScheduleBFLA child has at
								// least one ProfitFrmRaceHorse child. Exists tests that the
								// filtered child sequence is non-empty. For example, an element
								// with two ScheduleBFLA children is judged by the first one only.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) (var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									// Position counts returned items, so after the first match it
									// reads 1.
									pos ++;
									return true;
								}
							}
							// Once the inner sequence runs out, control falls through to state 3
							// in the same call, so cleanup happens before false is returned.
							state = 3;
						}
						if (this.state == 3)
						{
							state = 0;
							// Releasing and clearing the inner enumerator here means Dispose later
							// has nothing left to release.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
						}
					}
					// Reached only when MoveNext is called again after the sequence has ended,
					// since state is then 0 and the loop is skipped.
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator that MoveNext would
				/// otherwise free only at the end.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields each ITR6 child of the first node in the given sequence that has at least one
		/// ScheduleBFLA child. seq2906_filter uses this as its input.
		/// </summary>
		private class seq2907_filter: IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used. Any later items are ignored.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq2907_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator with its own state, so several passes over the
			/// same input do not interfere.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				
				private int pos = 0;
				
				/// <summary>
				/// Gives the enumerator access to the input sequence held by the enumerable that
				/// created it.
				/// </summary>
				private seq2907_filter closure;
				// variables 
				private IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// Starts at 1 so the first MoveNext does the setup. 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq2907_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 rather than 1, so after Reset, MoveNext returns false at once
				/// instead of starting over. The inner enumerator is left as it is.
				/// </summary>
				public void Reset() 
				{
					this.pos = 0;
					this.state = 0;
				}
				public  int Position {get{return this.pos;}}
				public  object Current {get{return this.current;}}
				
				/// <summary>
				/// Same three-state pattern as seq2906_filter, but the source is the ITR6 children
				/// of the first input node rather than another filter.
				/// </summary>
				public bool MoveNext ()
				{
					while (this.state != 0) 
					{
						if (this.state == 1)
						{
							this.state = 2;
							// First picks the first node of the input sequence and casts it to
							// IMFNode, then enumerates only its ITR6 child elements.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						}
						if (this.state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// Keeps a child only if it has one or more ScheduleBFLA elements
								// directly under it.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) (var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									pos ++;
									return true;
								}
							}
							this.state = 3;
						}
						if (this.state == 3)
						{
							this.state = 0;
							// Cleanup runs in the same call that finds the sequence exhausted,
							// before false is returned.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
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
		/// Yields exactly three items, one per MoveNext: the stored attribute node, a new attribute
		/// with value "n", then a string value read under var3_current.
		/// </summary>
		private class seq2908_seq_: IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node that the value path in the third item starts from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2908_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				
				private int pos = 0;
				
				private seq2908_seq_ closure;
				
				/// <summary>
				/// Starts at 1 and steps through 2 and 3 to 0, one step per returned item.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq2908_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() 
				{
					this.pos = 0;
					this.state = 0;
				}
				public  int Position {get{return this.pos;}}
				public  object Current {get{return this.current;}}
				
				/// <summary>
				/// Each case sets the next state before returning, so consecutive calls walk
				/// through the three cases in order. After case 3 the state is 0, the loop is
				/// skipped and false is returned.
				/// </summary>
				public bool MoveNext ()
				{
					while (this.state != 0) 
					{
						switch (this.state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos ++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The attribute is built fresh on each pass over this case, using
								// the stored name and the boxed string "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos ++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Follows the first element at each step from var3_current:
								// ScheduleBFLA, then ProfitFrmRaceHorse, then IncBFLA, then
								// IncOfCurYrAfterSetOffBFLosses. Its text is parsed as a decimal,
								// made an integer, then converted through unsigned long, decimal
								// and double back to a string. For example, text "1500" comes out
								// as the number 1500 in string form. Because an integer has no
								// fractional part, the result never has one.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos ++;
								return true;
							}
						}
					}
					// Reached on any call after the third item, because state is then 0.
					return false;
				}
				
				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator and only reads the
				/// enumerable's stored fields.
				/// </summary>
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Same filter as seq2907_filter: ITR6 children of the first input node that have a
		/// ScheduleBFLA child. It is kept as its own enumerable for a separate use.
		/// </summary>
		private class seq2909_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq2909_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				
				private int pos = 0;
				
				private seq2909_filter closure;
				// variables 
				private IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(seq2909_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// As in seq2907_filter, Reset ends the sequence instead of restarting it.
				/// </summary>
				public void Reset() 
				{
					this.pos = 0;
					this.state = 0;
				}
				public  int Position {get{return this.pos;}}
				public  object Current {get{return this.current;}}
				
				public bool MoveNext ()
				{
					while (this.state != 0) 
					{
						if (this.state == 1)
						{
							this.state = 2;
							// Only the first input node is searched. Its ITR6 children are
							// enumerated lazily over later calls.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) (Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						}
						if (this.state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// The same ScheduleBFLA existence test as seq2907_filter, applied
								// to each ITR6 child in turn.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) (var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									pos ++;
									return true;
								}
							}
							this.state = 3;
						}
						if (this.state == 3)
						{
							this.state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose() 
				{
					// Releases the inner enumerator if the caller stops before the end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq2908_seq_: the stored attribute node, a new attribute with
		/// value "n", then a number as a string. Only the element path for the third item differs.
		/// </summary>
		private class seq2910_seq_: IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2910_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				
				private int pos = 0;
				
				private seq2910_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq2910_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() 
				{
					this.pos = 0;
					this.state = 0;
				}
				public  int Position {get{return this.pos;}}
				public  object Current {get{return this.current;}}
				
				/// <summary>
				/// The switch walks states 1, 2, 3 across three calls. The fourth call finds state
				/// 0 and returns false.
				/// </summary>
				public bool MoveNext ()
				{
					while (this.state != 0) 
					{
						switch (this.state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos ++;
								return true;
							}
							case 2:
							{
								state = 3;
								// Creates a new attribute from the stored name with the boxed
								// value "n". It is not shared between passes.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos ++;
								return true;
							}
							case 3:
							{
								state = 0;
								// A shorter path than seq2908_seq_: the first ScheduleBFLA under
								// var3_current, then its first IncomeOfCurrYrAftCYLABFLA child.
								// That element's text goes through the same decimal, integer,
								// unsigned long and double conversions before being turned back
								// into a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncomeOfCurrYrAftCYLABFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos ++;
								return true;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// No inner enumerator is opened, so there is nothing to dispose.
				/// </summary>
				public void Dispose() {}
			}
		}
		private partial class seq2911_seq_: IEnumerable
		{
			/// <summary>
			/// Keeps, for later use, the qualified names, one element node and a long run of
			/// prepared attribute nodes numbered 5 to 97.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private Altova.Mapforce.IMFNode var34_create_attribute_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			private Altova.Mapforce.IMFNode var36_create_attribute_qname;
			private Altova.Mapforce.IMFNode var37_create_attribute_qname;
			private Altova.Mapforce.IMFNode var38_create_attribute_qname;
			private Altova.Mapforce.IMFNode var39_create_attribute_qname;
			private Altova.Mapforce.IMFNode var40_create_attribute_qname;
			private Altova.Mapforce.IMFNode var41_create_attribute_qname;
			private Altova.Mapforce.IMFNode var42_create_attribute_qname;
			private Altova.Mapforce.IMFNode var43_create_attribute_qname;
			private Altova.Mapforce.IMFNode var44_create_attribute_qname;
			private Altova.Mapforce.IMFNode var45_create_attribute_qname;
			private Altova.Mapforce.IMFNode var46_create_attribute_qname;
			private Altova.Mapforce.IMFNode var47_create_attribute_qname;
			private Altova.Mapforce.IMFNode var48_create_attribute_qname;
			private Altova.Mapforce.IMFNode var49_create_attribute_qname;
			private Altova.Mapforce.IMFNode var50_create_attribute_qname;
			private Altova.Mapforce.IMFNode var51_create_attribute_qname;
			private Altova.Mapforce.IMFNode var52_create_attribute_qname;
			private Altova.Mapforce.IMFNode var53_create_attribute_qname;
			private Altova.Mapforce.IMFNode var54_create_attribute_qname;
			private Altova.Mapforce.IMFNode var55_create_attribute_qname;
			private Altova.Mapforce.IMFNode var56_create_attribute_qname;
			private Altova.Mapforce.IMFNode var57_create_attribute_qname;
			private Altova.Mapforce.IMFNode var58_create_attribute_qname;
			private Altova.Mapforce.IMFNode var59_create_attribute_qname;
			private Altova.Mapforce.IMFNode var60_create_attribute_qname;
			private Altova.Mapforce.IMFNode var61_create_attribute_qname;
			private Altova.Mapforce.IMFNode var62_create_attribute_qname;
			private Altova.Mapforce.IMFNode var63_create_attribute_qname;
			private Altova.Mapforce.IMFNode var64_create_attribute_qname;
			private Altova.Mapforce.IMFNode var65_create_attribute_qname;
			private Altova.Mapforce.IMFNode var66_create_attribute_qname;
			private Altova.Mapforce.IMFNode var67_create_attribute_qname;
			private Altova.Mapforce.IMFNode var68_create_attribute_qname;
			private Altova.Mapforce.IMFNode var69_create_attribute_qname;
			private Altova.Mapforce.IMFNode var70_create_attribute_qname;
			private Altova.Mapforce.IMFNode var71_create_attribute_qname;
			private Altova.Mapforce.IMFNode var72_create_attribute_qname;
			private Altova.Mapforce.IMFNode var73_create_attribute_qname;
			private Altova.Mapforce.IMFNode var74_create_attribute_qname;
			private Altova.Mapforce.IMFNode var75_create_attribute_qname;
			private Altova.Mapforce.IMFNode var76_create_attribute_qname;
			private Altova.Mapforce.IMFNode var77_create_attribute_qname;
			private Altova.Mapforce.IMFNode var78_create_attribute_qname;
			private Altova.Mapforce.IMFNode var79_create_attribute_qname;
			private Altova.Mapforce.IMFNode var80_create_attribute_qname;
			private Altova.Mapforce.IMFNode var81_create_attribute_qname;
			private Altova.Mapforce.IMFNode var82_create_attribute_qname;
			private Altova.Mapforce.IMFNode var83_create_attribute_qname;
			private Altova.Mapforce.IMFNode var84_create_attribute_qname;
			private Altova.Mapforce.IMFNode var85_create_attribute_qname;
			private Altova.Mapforce.IMFNode var86_create_attribute_qname;
			private Altova.Mapforce.IMFNode var87_create_attribute_qname;
			private Altova.Mapforce.IMFNode var88_create_attribute_qname;
			private Altova.Mapforce.IMFNode var89_create_attribute_qname;
			private Altova.Mapforce.IMFNode var90_create_attribute_qname;
			private Altova.Mapforce.IMFNode var91_create_attribute_qname;
			private Altova.Mapforce.IMFNode var92_create_attribute_qname;
			private Altova.Mapforce.IMFNode var93_create_attribute_qname;
			private Altova.Mapforce.IMFNode var94_create_attribute_qname;
			private Altova.Mapforce.IMFNode var95_create_attribute_qname;
			private Altova.Mapforce.IMFNode var96_create_attribute_qname;
			private Altova.Mapforce.IMFNode var97_create_attribute_qname;
			/// <summary>
			/// The only sequence-typed field here. It is kept as an IEnumerable rather than a
			/// single node, so its items can be enumerated later.
			/// </summary>
			private IEnumerable var98_filter_elements_qname;
			/// <summary>
			/// A further qualified name, stored alongside the sequence field above.
			/// </summary>
			private Altova.Types.QName var99_create_qname;
		}
	}
}
