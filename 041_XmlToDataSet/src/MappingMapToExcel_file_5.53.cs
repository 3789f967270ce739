/*
 * Builds lazy node sequences that read an ITR5 tax-return XML tree through the Altova.Mapforce
 * runtime. The filter classes work in pairs. The inner class takes the first node of an input
 * sequence and keeps its ITR5 child elements that have a ScheduleCG child. The outer class keeps
 * only those whose first ScheduleCG has a ShortTermCapGain child. The seq557, seq560 and seq563
 * classes each yield three items: an attribute node handed in, a new attribute whose value is "n",
 * and the text of one numeric field under ScheduleCG/ShortTermCapGain/OtherAsset. Every enumerator
 * is a small state machine, and enumeration only begins when GetEnumerator is called.
 */
using System.Linq;
using System.Collections.Generic;
using Altova.Mapforce;
using System.Collections;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq555_filter : IEnumerable
		{
			/// <summary>
			/// Walks the seq556_filter sequence built from the same input and yields only the ITR5
			/// elements whose first ScheduleCG child contains a ShortTermCapGain element.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the node returned by the last successful MoveNext; after MoveNext returns
				/// false it still holds the last yielded node.
				/// </summary>
				private object current;
				/// <summary>
				/// State 1 means the enumerator has not started, 2 means it resumes the inner walk,
				/// 3 means it must release the inner enumerator, and 0 means it has finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts the items yielded so far; after the first successful MoveNext it is 1.
				/// </summary>
				private int pos;
				private seq555_filter closure;
				/// <summary>
				/// The inner enumerator this object owns; it is released and nulled in case 3 or in
				/// Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				
				public Enumerator(seq555_filter closure)
				{
					this.closure=closure;
				}
				
				/// <summary>
				/// Moves straight to the finished state and zeroes the count, so later MoveNext
				/// calls return false without re-reading the input; to walk the input again, call
				/// GetEnumerator again.
				/// </summary>
				public void Reset()
				{
					this.state=0;
					this.pos=0;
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
				/// The outer while re-enters the switch after a case uses break. That is how an
				/// exhausted inner loop (state 3) falls through to the cleanup in case 3 within the
				/// same call.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0) switch(state)
					{
						
						case 1:
						{
							// Set before the inner enumerator is built, so the next call resumes
							// in case 2 and does not rebuild it.
							this.state=2;
							// The inner filter has already kept only the ITR5 elements that have a
							// ScheduleCG child; this loop narrows that set further.
							this.var2_filter=new seq556_filter(closure.var1_filter_elements_qname).GetEnumerator();
							while (true)
							{
								this.state=2;
								// When the source runs out, state 3 is set and the inner loop
								// ends; the check after the loop then leaves the switch so case 3
								// can run.
								if (!var2_filter.MoveNext()) {this.state=3; break;}
								// Only the first ScheduleCG child is tested. For example, if an
								// element's first ScheduleCG lacks ShortTermCapGain and its second
								// one has it, the element is skipped.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
									break;
								this.state=2;
							}
							// The break leaves the switch, not the method, so the outer while goes
							// on to case 3.
							if (this.state==3) break;
							// The element is kept and returned as is; nothing is copied out of the
							// inner current value.
							current=var2_filter.Current;
							pos++;
							return true;
						}
						// Continues the same filtering loop on the existing inner enumerator,
						// starting from the item after the last one yielded.
						case 2:
						{
							while (true)
							{
								this.state=2;
								if (!var2_filter.MoveNext()) {this.state=3; break;}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
									break;
								this.state=2;
							}
							if (this.state==3) break;
							current=var2_filter.Current;
							pos++;
							return true;
						}
						// State 0 is set first, so any further call skips the while and returns
						// false. The inner enumerator is released here because normal exhaustion
						// never reaches Dispose.
						case 3:
						{
							this.state=0;
							MFEnumerator.Dispose(this.var2_filter); this.var2_filter=null;
							return false;
						}
					}
					
					// Reached only when the state is already 0, either after exhaustion or after
					// Reset.
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator; nulling the field
				/// stops a later case 3 from holding the old reference.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter); this.var2_filter=null;
				}
				
			}
			
		}
		/// <summary>
		/// Yields the ITR5 child elements of the first node in the given sequence, keeping only
		/// those that have at least one ScheduleCG child.
		/// </summary>
		private class seq556_filter : IEnumerable
		{
			/// <summary>
			/// Stores the sequence without reading it; nothing is evaluated until an enumerator is
			/// advanced.
			/// </summary>
			public seq556_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname=var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator with its own state, so separate walks over the
			/// same object do not interfere.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Uses the same state scheme as the outer filter enumerators: 1 start, 2 resume, 3
			/// release, 0 done.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq556_filter closure;
				/// <summary>
				/// The enumerator over the ITR5 children; it is created on the first MoveNext and
				/// owned until case 3 or Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq556_filter closure)
				{
					this.closure=closure;
				}
				
				public void Reset()
				{
					this.state=0;
					this.pos=0;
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
					while (state!=0) switch(state)
					{
						
						case 1:
						{
							this.state=2;
							// Only the first item of the input sequence is used as the parent; any
							// later items in the input are never examined.
							this.var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							while (true)
							{
								this.state=2;
								if (!var2_filter_elements_qname.MoveNext()) {this.state=3; break;}
								// An element is kept as soon as one ScheduleCG child exists,
								// whatever that child contains.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									break;
								this.state=2;
							}
							if (this.state==3) break;
							current=var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						// Resumes the child walk on the existing enumerator without evaluating the
						// input sequence again.
						case 2:
						{
							while (true)
							{
								this.state=2;
								if (!var2_filter_elements_qname.MoveNext()) {this.state=3; break;}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									break;
								this.state=2;
							}
							if (this.state==3) break;
							current=var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						// Releases the child enumerator once the children are exhausted, then
						// reports the end.
						case 3:
						{
							this.state=0;
							MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname=null;
							return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname=null;
				}
				
			}
			
			/// <summary>
			/// The source sequence whose first item supplies the parent node; it is read only when
			/// enumeration starts.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Yields exactly three items: the attribute node given to the constructor, a new attribute
		/// named var2_create_qname whose value is "n", and the BalanceCG value as text.
		/// </summary>
		private class seq557_seq_ : IEnumerable
		{
			/// <summary>
			/// The arguments are only stored here; the new attribute and the converted value are
			/// built later, when MoveNext reaches states 2 and 3.
			/// </summary>
			public seq557_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_qname=var2_create_qname;
				this.var3_current=var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq557_seq_ closure;
				
				public Enumerator(seq557_seq_ closure)
				{
					this.closure=closure;
				}
				
				public void Reset()
				{
					this.state=0;
					this.pos=0;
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
				/// States 1, 2 and 3 each yield one item and move to the next state. State 3 sets
				/// 0, so the fourth call skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0) switch(state)
					{
						
						case 1:
						{
							this.state=2;
							// The caller's attribute node is passed through unchanged as the first
							// item.
							this.current=closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							this.state=3;
							// A new attribute is created on every walk, so two enumerations give
							// two distinct attribute nodes.
							this.current=Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							this.state=0;
							// Path: the first ScheduleCG, then the first ShortTermCapGain, then
							// the first OtherAsset, then the first BalanceCG under var3_current.
							// The text is parsed as a decimal, cut to an integer through long, and
							// turned back via decimal and double into a string. Whole-number text
							// such as 1500 keeps the value 1500 through each step, and the final
							// form is whatever DoubleToString produces for 1500.0.
							this.current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalanceCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					
					// Also reached when Reset has set state 0 before any item is produced.
					return false;
				}
				
				/// <summary>
				/// Empty because this enumerator owns no inner enumerator; all three items are
				/// computed directly from the stored fields.
				/// </summary>
				public void Dispose()
				{
				}
				
			}
			
			/// <summary>
			/// The attribute node yielded first, as received from the constructor.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name for the "n" attribute created in state 2.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The context node from which the ScheduleCG path is followed in state 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		/// <summary>
		/// Follows the same rule as seq555_filter, but over a seq559_filter. It yields the ITR5
		/// elements whose first ScheduleCG has a ShortTermCapGain child.
		/// </summary>
		private class seq558_filter : IEnumerable
		{
			public seq558_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname=var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Uses the same 1/2/3/0 state cycle as the other filter enumerators and owns the
			/// seq559_filter enumerator it creates.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq558_filter closure;
				private IEnumerator var2_filter;
				
				public Enumerator(seq558_filter closure)
				{
					this.closure=closure;
				}
				
				public void Reset()
				{
					this.state=0;
					this.pos=0;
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
					while (state!=0) switch(state)
					{
						
						case 1:
						{
							this.state=2;
							// Built from the same input sequence the outer filter received; the
							// ScheduleCG test has already been applied by seq559_filter.
							this.var2_filter=new seq559_filter(closure.var1_filter_elements_qname).GetEnumerator();
							while (true)
							{
								this.state=2;
								// On exhaustion, state 3 sends control to case 3 on the next pass
								// of the outer while.
								if (!var2_filter.MoveNext()) {this.state=3; break;}
								// Tests only the first ScheduleCG child for a ShortTermCapGain
								// element, as in seq555_filter.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
									break;
								this.state=2;
							}
							if (this.state==3) break;
							current=var2_filter.Current;
							pos++;
							return true;
						}
						case 2:
						{
							// Resumes after the previously yielded element, using the inner
							// enumerator that case 1 created.
							while (true)
							{
								this.state=2;
								if (!var2_filter.MoveNext()) {this.state=3; break;}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
									break;
								this.state=2;
							}
							if (this.state==3) break;
							current=var2_filter.Current;
							pos++;
							return true;
						}
						case 3:
						{
							// Finishes and releases the inner enumerator, so later calls return
							// false.
							this.state=0;
							MFEnumerator.Dispose(this.var2_filter); this.var2_filter=null;
							return false;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when enumeration stops before the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter); this.var2_filter=null;
				}
				
			}
			
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Same filtering as seq556_filter: the ITR5 children of the first input node that have a
		/// ScheduleCG child.
		/// </summary>
		private class seq559_filter : IEnumerable
		{
			public seq559_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname=var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Its MoveNext creates the child enumerator lazily on the first call and releases it
			/// in case 3 or Dispose.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq559_filter closure;
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq559_filter closure)
				{
					this.closure=closure;
				}
				
				public void Reset()
				{
					this.state=0;
					this.pos=0;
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
					while (state!=0) switch(state)
					{
						
						case 1:
						{
							this.state=2;
							// Only the first node of the input sequence is the parent searched for
							// ITR5 children.
							this.var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							while (true)
							{
								this.state=2;
								if (!var2_filter_elements_qname.MoveNext()) {this.state=3; break;}
								// An element passes if it has any ScheduleCG child; the content of
								// that child is not checked here.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									break;
								this.state=2;
							}
							if (this.state==3) break;
							current=var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						case 2:
						{
							while (true)
							{
								this.state=2;
								if (!var2_filter_elements_qname.MoveNext()) {this.state=3; break;}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									break;
								this.state=2;
							}
							if (this.state==3) break;
							current=var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						// Terminal step: state 0 is set and the child enumerator is released
						// before false is returned.
						case 3:
						{
							this.state=0;
							MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname=null;
							return false;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Releases the child enumerator; the field is nulled so case 3 does not hold the
				/// old reference.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname=null;
				}
				
			}
			
			private IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Yields three items, like seq557_seq_. The third is the LossSec94of7Or94of8 value under
		/// OtherAsset, in place of BalanceCG.
		/// </summary>
		private class seq560_seq_ : IEnumerable
		{
			/// <summary>
			/// The arguments are kept for lazy use; nothing is read from var3_current until the
			/// third MoveNext.
			/// </summary>
			public seq560_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_qname=var2_create_qname;
				this.var3_current=var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq560_seq_ closure;
				
				public Enumerator(seq560_seq_ closure)
				{
					this.closure=closure;
				}
				
				public void Reset()
				{
					this.state=0;
					this.pos=0;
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
				/// One item per state: the stored attribute, a fresh "n" attribute, then the
				/// converted number. The fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0) switch(state)
					{
						
						case 1:
						{
							this.state=2;
							this.current=closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							this.state=3;
							// A new attribute is created on each walk; its name comes from the
							// constructor and its value is always "n".
							this.current=Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							this.state=0;
							// The value goes through an unsigned long rather than the signed long
							// used for BalanceCG. For whole-number text such as 250 the value
							// stays 250 up to the double 250.0, which DoubleToString then formats.
							this.current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSec94of7Or94of8","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Empty because no inner enumerator is owned.
				/// </summary>
				public void Dispose()
				{
				}
				
			}
			
			/// <summary>
			/// The attribute node yielded as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The context node holding the ScheduleCG subtree read in state 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		/// <summary>
		/// Yields the seq562_filter results whose first ScheduleCG contains ShortTermCapGain; the
		/// logic is the same as seq555_filter.
		/// </summary>
		private class seq561_filter : IEnumerable
		{
			public seq561_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname=var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// A four-state enumerator that owns the seq562_filter enumerator it creates on the
			/// first call.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq561_filter closure;
				private IEnumerator var2_filter;
				
				public Enumerator(seq561_filter closure)
				{
					this.closure=closure;
				}
				
				public void Reset()
				{
					this.state=0;
					this.pos=0;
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
					while (state!=0) switch(state)
					{
						
						case 1:
						{
							this.state=2;
							// Receives the same input sequence; seq562_filter applies the
							// ScheduleCG test before this loop adds the ShortTermCapGain test.
							this.var2_filter=new seq562_filter(closure.var1_filter_elements_qname).GetEnumerator();
							while (true)
							{
								this.state=2;
								if (!var2_filter.MoveNext()) {this.state=3; break;}
								// Only the first ScheduleCG child of each element is examined.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
									break;
								this.state=2;
							}
							if (this.state==3) break;
							current=var2_filter.Current;
							pos++;
							return true;
						}
						case 2:
						{
							while (true)
							{
								this.state=2;
								if (!var2_filter.MoveNext()) {this.state=3; break;}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
									break;
								this.state=2;
							}
							if (this.state==3) break;
							current=var2_filter.Current;
							pos++;
							return true;
						}
						// Ends the sequence and releases the inner enumerator.
						case 3:
						{
							this.state=0;
							MFEnumerator.Dispose(this.var2_filter); this.var2_filter=null;
							return false;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// For callers that stop early; it releases the inner enumerator at once.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter); this.var2_filter=null;
				}
				
			}
			
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Keeps the ITR5 children of the input's first node that have a ScheduleCG child, as in
		/// seq556_filter.
		/// </summary>
		private class seq562_filter : IEnumerable
		{
			public seq562_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname=var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// It creates its child enumerator on the first MoveNext and releases it at the end or
			/// in Dispose.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq562_filter closure;
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq562_filter closure)
				{
					this.closure=closure;
				}
				
				public void Reset()
				{
					this.state=0;
					this.pos=0;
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
					while (state!=0) switch(state)
					{
						
						case 1:
						{
							this.state=2;
							// Later items of the input sequence are ignored; only First supplies
							// the parent node.
							this.var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							while (true)
							{
								this.state=2;
								if (!var2_filter_elements_qname.MoveNext()) {this.state=3; break;}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									break;
								this.state=2;
							}
							if (this.state==3) break;
							current=var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						case 2:
						{
							while (true)
							{
								this.state=2;
								if (!var2_filter_elements_qname.MoveNext()) {this.state=3; break;}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									break;
								this.state=2;
							}
							if (this.state==3) break;
							current=var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						// Releases the child enumerator and sets state 0, so later calls return
						// false.
						case 3:
						{
							this.state=0;
							MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname=null;
							return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname=null;
				}
				
			}
			
			private IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Yields three items. The third is the ExemptionOrDednUs54s value under
		/// ScheduleCG/ShortTermCapGain/OtherAsset, converted to text.
		/// </summary>
		private class seq563_seq_ : IEnumerable
		{
			/// <summary>
			/// The arguments are only stored; the attribute and the converted value are built
			/// during enumeration.
			/// </summary>
			public seq563_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_qname=var2_create_qname;
				this.var3_current=var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq563_seq_ closure;
				
				public Enumerator(seq563_seq_ closure)
				{
					this.closure=closure;
				}
				
				public void Reset()
				{
					this.state=0;
					this.pos=0;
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
				/// States 1 to 3 each yield one item. The fourth call finds state 0 and returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0) switch(state)
					{
						
						case 1:
						{
							this.state=2;
							// The first item is the attribute node given by the caller, unchanged.
							this.current=closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							this.state=3;
							this.current=Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							this.state=0;
							// Like seq560_seq_, this goes through an unsigned long. The value is
							// truncated to an integer before it becomes a double, so the text has
							// no fractional part to carry over.
							this.current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExemptionOrDednUs54s","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Empty because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				
			}
			
			/// <summary>
			/// The first yielded item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node at which the ScheduleCG path starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		/// <summary>
		/// Yields the seq565_filter results whose first ScheduleCG has a ShortTermCapGain child;
		/// the logic is the same as the other outer filters.
		/// </summary>
		private class seq564_filter : IEnumerable
		{
			public seq564_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname=var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Owns the seq565_filter enumerator and follows the 1/2/3/0 state cycle.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq564_filter closure;
				private IEnumerator var2_filter;
				
				public Enumerator(seq564_filter closure)
				{
					this.closure=closure;
				}
				
				public void Reset()
				{
					this.state=0;
					this.pos=0;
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
					while (state!=0) switch(state)
					{
						
						case 1:
						{
							this.state=2;
							// The same input goes to the inner filter, which keeps only the ITR5
							// elements that have a ScheduleCG child.
							this.var2_filter=new seq565_filter(closure.var1_filter_elements_qname).GetEnumerator();
							while (true)
							{
								this.state=2;
								if (!var2_filter.MoveNext()) {this.state=3; break;}
								// The element is skipped unless its first ScheduleCG child has at
								// least one ShortTermCapGain element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
									break;
								this.state=2;
							}
							if (this.state==3) break;
							current=var2_filter.Current;
							pos++;
							return true;
						}
						case 2:
						{
							while (true)
							{
								this.state=2;
								if (!var2_filter.MoveNext()) {this.state=3; break;}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
									break;
								this.state=2;
							}
							if (this.state==3) break;
							current=var2_filter.Current;
							pos++;
							return true;
						}
						// Finishes the walk and releases the inner enumerator.
						case 3:
						{
							this.state=0;
							MFEnumerator.Dispose(this.var2_filter); this.var2_filter=null;
							return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter); this.var2_filter=null;
				}
				
			}
			
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Keeps the ITR5 children of the input's first node that have a ScheduleCG child.
		/// </summary>
		private class seq565_filter : IEnumerable
		{
			public seq565_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname=var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Creates its child enumerator lazily and releases it in case 3 or Dispose.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq565_filter closure;
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq565_filter closure)
				{
					this.closure=closure;
				}
				
				public void Reset()
				{
					this.state=0;
					this.pos=0;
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
					while (state!=0) switch(state)
					{
						
						case 1:
						{
							this.state=2;
							// Only the first input item acts as the parent node.
							this.var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							while (true)
							{
								this.state=2;
								if (!var2_filter_elements_qname.MoveNext()) {this.state=3; break;}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									break;
								this.state=2;
							}
							if (this.state==3) break;
							current=var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						case 2:
						{
							while (true)
							{
								this.state=2;
								if (!var2_filter_elements_qname.MoveNext()) {this.state=3; break;}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									break;
								this.state=2;
							}
							if (this.state==3) break;
							current=var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						// Terminal state: it releases the child enumerator and then reports the
						// end.
						case 3:
						{
							this.state=0;
							MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname=null;
							return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname=null;
				}
				
			}
			
			private IEnumerable var1_filter_elements_qname;
		}
		
		private partial class seq566_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the attribute node, the attribute name and the context node for lazy use
			/// during enumeration.
			/// </summary>
			public seq566_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_qname=var2_create_qname;
				this.var3_current=var3_current;
			}
			
			/// <summary>
			/// A fresh enumerator is made per call, so each walk starts again at state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// The walk starts at state 1; Reset sets it to 0, the finished state.
				/// </summary>
				private int state = 1;
				private int pos;
				private seq566_seq_ closure;
				
				public Enumerator(seq566_seq_ closure)
				{
					this.closure=closure;
				}
				
				/// <summary>
				/// Zeroes the state and the count; with state 0, MoveNext ends the sequence.
				/// </summary>
				public void Reset()
				{
					this.state=0;
					this.pos=0;
				}
				
				/// <summary>
				/// The number of items yielded so far.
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
			
			/// <summary>
			/// The caller's attribute node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The context node holding the data to read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}
		
	}
}
