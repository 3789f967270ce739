/*
 * Lazy enumerators, nested in the mapping class, that select XML elements and build output items
 * only when asked for them. The filter sequences take the first node of an input sequence and walk
 * its ITR5 children. They keep the children that have a ScheduleBFLA child and, in outer stages, a
 * deeper element. Each outer stage wraps an inner stage's enumerator and tests each node again.
 * The seq_ sequences yield three items for one node: a given attribute, a new attribute with value
 * "n", and a number read from a fixed element path, converted and turned back into text.
 */
namespace XmlToDataSet
{
	using Altova.Types;
	using Altova;
	using Altova.Functions;
	using Altova.Mapforce;
	using System.Collections;
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq1056_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Advances to the next ITR5 child of the first input node that has a ScheduleBFLA
				/// child in the Corpmaster namespace. State 1 opens the child enumerator, state 2
				/// scans it, and state 3 releases it and reports the end.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a case that only changes state, such as setup or a rejected
					// node, run on to the next pass without returning. It stops once state is 0,
					// which happens after the end or after Reset.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Only the first item of the captured input sequence is searched,
								// so any later items in it never reach the filter.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)(Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
								break;
							}
							case 2:
							{
								if (!var2_filter_elements_qname.MoveNext())
								{
									// Moving to state 3 instead of returning here lets the next
									// loop pass dispose the child enumerator before false is
									// returned.
									state = 3;
									break;
								}
								// A node is yielded only when it has at least one ScheduleBFLA
								// child. Nodes without one are skipped by breaking back into state
								// 2 for the next child.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									
									// pos starts at 0, so Position reads 1 after the first
									// accepted node, 2 after the second, and so on.
									pos = pos + 1;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								// The child enumerator is released and the field cleared as soon
								// as the scan runs out, so it is not held until the caller
								// disposes.
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					
					// Reached only when MoveNext is called with state already 0, so calls after
					// the end keep returning false without touching the released enumerator.
					return false;
				}
				
				/// <summary>
				/// Lets a caller stop early by releasing whatever child enumerator is still open.
				/// After a completed scan the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Sequence of exactly three items built around one node, in a fixed order. Each
		/// enumeration recomputes the third item from var3_current rather than storing it.
		/// </summary>
		private class seq1057_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleBFLA path for the third item is followed.
			/// </summary>
			private IMFNode var3_current;
			
			public seq1057_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call gets a fresh enumerator starting in state 1, so the sequence can be walked
			/// again. All enumerators share the fields captured above.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1057_seq_ closure;
				/// <summary>
				/// 1 means no item has been returned yet, 2 and 3 select the next item to produce,
				/// and 0 means finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1057_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 rather than 1, so after Reset MoveNext returns false at once
				/// instead of starting over. pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items returned so far: 0 before the first MoveNext and 3 after the
				/// last item of this sequence.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Holds the last item yielded, and is null before the first MoveNext.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Returns true three times, yielding in turn the stored attribute, a new attribute
				/// and the converted number, then returns false. Each case sets the next state
				/// before returning, so the following call resumes there.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								
								pos = pos + 1;
								return true;
							}
							case 2:
							{
								state = 3;
								// A new attribute node is created on every enumeration, named by
								// var2_create_qname and holding the boxed text "n" as its value.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								
								pos = pos + 1;
								return true;
							}
							case 3:
							{
								state = 0;
								// Follows the first ScheduleBFLA, then the first
								// BusProfExclSpecProf, IncBFLA and BFAllUs35Cl4Setoff element
								// below var3_current. Its text is parsed as a decimal, passed
								// through integer, unsigned long, decimal and double conversions,
								// and turned back into text. For a text value of 1500, every step
								// carries the same whole number, and the result is the text form
								// of the double 1500.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))))))));
								
								pos = pos + 1;
								return true;
							}
						}
					}
					
					// Reached on calls after the third item, when state is already 0.
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator opens no child enumerators.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Second-stage filter that yields those nodes from seq1059_filter whose first ScheduleBFLA
		/// child contains a BusProfExclSpecProf element, keeping the order in which the inner stage
		/// gives them.
		/// </summary>
		private class seq1058_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1058_filter(IEnumerable var1_filter_elements_qname)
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
				private seq1058_filter closure;
				/// <summary>
				/// Enumerator of the inner seq1059_filter, created on the first MoveNext and
				/// released at the end or on Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1058_filter closure)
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
							{
								state = 2;
								// The inner filter receives the same captured input, so the inner
								// stage is the one that takes the first node and its ITR5
								// children.
								var2_filter = new seq1059_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleBFLA child is tested, so a node whose
								// BusProfExclSpecProf sits under a later ScheduleBFLA is skipped.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									
									pos = pos + 1;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// First-stage filter that yields, from the first node of the input sequence, each ITR5
		/// child that has a ScheduleBFLA child, in the order the child enumerator gives them.
		/// </summary>
		private class seq1059_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1059_filter(IEnumerable var1_filter_elements_qname)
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
				private seq1059_filter closure;
				private IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq1059_filter closure)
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
							{
								state = 2;
								// ITR5 elements are matched in the ITR5 namespace, while
								// ScheduleBFLA and everything below it are matched in the
								// Corpmaster namespace.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)(Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
								break;
							}
							case 2:
							{
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Example: the first node has three ITR5 children and only the
								// second has ScheduleBFLA. The first MoveNext skips the first
								// child and returns the second with Position 1. The next call
								// skips the third child and returns false.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									
									pos = pos + 1;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq1057_seq_, but the number comes from
		/// IncOfCurYrAfterSetOffBFLosses instead of BFAllUs35Cl4Setoff.
		/// </summary>
		private class seq1060_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq1060_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private seq1060_seq_ closure;
				int state = 1;
				
				public Enumerator(seq1060_seq_ closure)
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
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								
								pos = pos + 1;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								
								pos = pos + 1;
								return true;
							}
							case 3:
							{
								state = 0;
								// Path is ScheduleBFLA, BusProfExclSpecProf, IncBFLA,
								// IncOfCurYrAfterSetOffBFLosses, taking the first match at each
								// level. The text goes through the same parse and conversion chain
								// before being yielded as the third item.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))))))));
								
								pos = pos + 1;
								return true;
							}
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
		/// Second-stage filter over seq1062_filter that keeps nodes whose first ScheduleBFLA child
		/// holds a SpeculationIncome element.
		/// </summary>
		private class seq1061_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1061_filter(IEnumerable var1_filter_elements_qname)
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
				private seq1061_filter closure;
				private IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1061_filter closure)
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
							{
								state = 2;
								var2_filter = new seq1062_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Unlike seq1058_filter, this test looks for SpeculationIncome
								// rather than BusProfExclSpecProf under the same first
								// ScheduleBFLA.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									
									pos = pos + 1;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// First stage for the SpeculationIncome chain, with the same test as seq1059_filter: ITR5
		/// children of the first input node that carry ScheduleBFLA.
		/// </summary>
		private class seq1062_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1062_filter(IEnumerable var1_filter_elements_qname)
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
				private seq1062_filter closure;
				private IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq1062_filter closure)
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
							{
								state = 2;
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)(Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
								break;
							}
							case 2:
							{
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									
									pos = pos + 1;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence whose number is read from the SpeculationIncome branch of
		/// ScheduleBFLA rather than the BusProfExclSpecProf branch.
		/// </summary>
		private class seq1063_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq1063_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private seq1063_seq_ closure;
				int state = 1;
				
				public Enumerator(seq1063_seq_ closure)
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
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								
								pos = pos + 1;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								
								pos = pos + 1;
								return true;
							}
							case 3:
							{
								state = 0;
								// Path is ScheduleBFLA, SpeculationIncome, IncBFLA,
								// IncOfCurYrUndHeadFromCYLA, each taken by its first match. A text
								// value of 250 comes out as the text of the double 250 after the
								// conversion chain.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))))))));
								
								pos = pos + 1;
								return true;
							}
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
		/// Outermost stage of a three-level chain. seq1066_filter picks ITR5 nodes with
		/// ScheduleBFLA, seq1065_filter narrows them to those with SpeculationIncome, and this
		/// stage keeps those with a BFlossPrevYrUndSameHeadSetoff element.
		/// </summary>
		private class seq1064_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1064_filter(IEnumerable var1_filter_elements_qname)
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
				private seq1064_filter closure;
				private IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1064_filter closure)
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
							{
								state = 2;
								// A single MoveNext here may drive the inner stages through
								// several nodes before one passes all three tests.
								var2_filter = new seq1065_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Descends by first match through ScheduleBFLA, SpeculationIncome
								// and IncBFLA, and yields the node when a
								// BFlossPrevYrUndSameHeadSetoff child exists at the end of that
								// path.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(var2_filter.Current)))))))))))))))))
								{
									current = var2_filter.Current;
									
									pos = pos + 1;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle stage that passes on nodes from seq1066_filter whose first ScheduleBFLA has a
		/// SpeculationIncome child.
		/// </summary>
		private class seq1065_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1065_filter(IEnumerable var1_filter_elements_qname)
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
				private seq1065_filter closure;
				private IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1065_filter closure)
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
							{
								state = 2;
								var2_filter = new seq1066_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Nodes reaching the outer stage have already passed this
								// SpeculationIncome test, and the outer stage then checks the full
								// deeper path.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									
									pos = pos + 1;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost stage of the chain, with the same test as seq1059_filter and seq1062_filter.
		/// </summary>
		private class seq1066_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1066_filter(IEnumerable var1_filter_elements_qname)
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
				private seq1066_filter closure;
				private IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq1066_filter closure)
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
							{
								state = 2;
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)(Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
								break;
							}
							case 2:
							{
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									
									pos = pos + 1;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		private partial class seq1067_seq_ : IEnumerable
		{
			/// <summary>
			/// Constructor arguments kept for every enumerator: the attribute node, the name for
			/// the new attribute and the node the number is read from, as in the other seq_
			/// classes.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq1067_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				// A new enumerator per call, so separate walks do not share position or state.
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1067_seq_ closure;
				/// <summary>
				/// Starts at 1, so the first MoveNext produces the first item.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1067_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Reset leaves state at 0, so it ends the enumeration instead of restarting it.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Count of items returned so far, raised by one with each yield.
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
	}
}
