/*
 * Builds lazy sequences that feed an XML output tree. Each sequence is an enumerable paired with a
 * state-machine enumerator whose MoveNext advances an integer state and counts produced items in
 * pos. Outer passes on every item of a main enumeration built from one input node. seq1775_filter
 * takes the first node of its input, walks its ITR3 child elements and keeps only those with a
 * ScheduleFA child. seq1776_seq_ emits four sibling elements that share one name, and each gets
 * its content from one of seq1777_seq_ to seq1780_seq_: two attribute nodes, then text read from a
 * named child of the current node when MoveNext reaches that step.
 */
using System.Collections;
using Altova.Types;
using CustomFunctions = global::XmlToDataSet.MappingMapToExcel_file_3;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		/// <summary>
		/// Enumerable wrapper that runs the main enumeration for one input node and hands out its
		/// items unchanged; a new main enumeration is built each time the enumerator first calls
		/// MoveNext.
		/// </summary>
		class Outer : IEnumerable
		{
			/// <summary>
			/// Input node passed to main when enumeration starts; it is stored only, so it is read
			/// when MoveNext first runs rather than at construction.
			/// </summary>
			Altova.Mapforce.IMFNode var1_instance_ITRMain12;
			
			public Outer(Altova.Mapforce.IMFNode var1_instance_ITRMain12)
			{
				this.var1_instance_ITRMain12 = var1_instance_ITRMain12;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// State machine with states 1 (start), 2 (iterate), 3 (end) and 0 (finished); MoveNext
			/// loops while the state is non-zero and jumps between cases with goto.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Count of items returned so far, exposed as Position; after the first successful
				/// MoveNext it is 1.
				/// </summary>
				private int pos = 0;
				private Outer closure;
				/// <summary>
				/// Begins at 1 so the first MoveNext takes the start branch and creates the inner
				/// enumerator.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Inner enumerator over main's items; it is null before the start step and again
				/// after the end step or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_box;
				
				public Enumerator(Outer closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 makes the next MoveNext return false at once; the enumeration
				/// does not start over, and the inner enumerator is left as it is.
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
				/// Returns true once per item of the inner enumeration and false after it runs out.
				/// For example, if main yields three items, the first three calls return true with
				/// pos going to 1, 2 and 3, and the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // start
								state = 2;
								// The inner enumerator is created here, on the first call, rather
								// than in the constructor; this keeps the main mapping from
								// running until someone enumerates.
								var2_box = new XmlToDataSet.MappingMapToExcel_file_3.main(closure.var1_instance_ITRMain12).GetEnumerator();
								goto case 2;
							case 2: // iterate
								state = 2;
								// When the inner sequence is exhausted, control falls to the end
								// case in the same call, so the caller gets false without an extra
								// round trip.
								if (!var2_box.MoveNext())
									goto case 3;
								
								// The item is copied into current before returning, because
								// Current only reads this field and never asks the inner
								// enumerator.
								current = var2_box.Current;
								pos++;
								return true;
							case 3: // end
								state = 0;
								// The inner enumerator is released as soon as it runs out, and the
								// field is cleared so a later Dispose does not hold a live
								// reference.
								Altova.Mapforce.MFEnumerator.Dispose(var2_box);
								var2_box = null;
								return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					// Releases the inner enumerator when the caller stops early, before the end
					// state has done so.
					Altova.Mapforce.MFEnumerator.Dispose(var2_box);
					var2_box = null;
				}
			}
		}
		
		partial class seq1774_seq_ : IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three values in a fixed order: the two attribute values held by
				/// the enclosing sequence, then the literal text. The fourth call finds state 0 and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // start
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // next sibling
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // next sibling
								state = 0;
								// Setting state to 0 before returning makes this the last item;
								// the constant text follows the two attributes as the element's
								// content.
								current = "PeakBalance";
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
		/// Filters the ITR3 children of the first node of the given sequence, passing on only those
		/// that have at least one ScheduleFA child element.
		/// </summary>
		class seq1775_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence whose first item is cast to a node at enumeration time; only that
			/// first item is used, and any later items are ignored.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq1775_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1775_filter closure;
				private int state = 1;
				/// <summary>
				/// Enumerator over the ITR3 child elements of the first source node; the filter
				/// test is applied to each item it yields.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq1775_filter closure)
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
							case 1: // start
								state = 2;
								// The element name is matched together with its namespace, so ITR3
								// elements in any other namespace are not returned.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2: // iterate
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
									goto case 3;
								
								// Children that have no ScheduleFA child are skipped by going back
								// to the iterate case, so one MoveNext call may pass over many
								// elements before it returns an item or reaches the end.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									goto case 2;
								
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							// Reached only when the ITR3 children run out; the child enumerator is
							// disposed here so that it is not held after the last item.
							case 3: // end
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
		/// Emits four sibling elements that all use the name in var1_create_qname. Each has a
		/// different first attribute (var2, var5, var6, var7), the same second attribute (var3) and
		/// content drawn from var4_current.
		/// </summary>
		class seq1776_seq_ : IEnumerable
		{
			/// <summary>
			/// Element name shared by all four output elements; only their contents differ.
			/// </summary>
			private QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Source node whose child elements supply the text of each output element; it is
			/// passed on unchanged to all four content sequences.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			
			public seq1776_seq_(QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1776_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1776_seq_ closure)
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
							case 1: // start
								state = 2;
								// Each element is built from a new content sequence, so the child
								// lookup on the current node runs only when that content is
								// enumerated.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_3.seq1777_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 2: // next sibling
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_3.seq1778_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 3: // next sibling
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_3.seq1779_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 4: // next sibling
								state = 0;
								// Setting state to 0 makes this fourth element the last; the order
								// of the four siblings is fixed by these state steps.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_3.seq1780_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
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
		/// Content for the first element: its two attribute nodes, then the string value of the
		/// first NameOfInstitution child of the current node.
		/// </summary>
		class seq1777_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node searched for the NameOfInstitution child only when the third MoveNext call
			/// runs.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1777_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1777_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1777_seq_ closure)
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
							case 1: // start
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // next sibling
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // next sibling
								state = 0;
								// The attributes come first in the content sequence and the text
								// comes last. Only the first matching child is used, even when
								// there are several.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameOfInstitution", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Content for the second element: two attributes, then the text of the first
		/// AddressOfInstitution child of the current node.
		/// </summary>
		class seq1778_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1778_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1778_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1778_seq_ closure)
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
							case 1: // start
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // next sibling
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // next sibling
								state = 0;
								// Same pattern as the first element's content; only the child
								// element name differs, and only its first match is turned into
								// text.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressOfInstitution", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Content for the third element: two attributes, then the text of the first
		/// NameMentionedInAccnt child of the current node.
		/// </summary>
		class seq1779_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1779_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1779_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1779_seq_ closure)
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
							case 1: // start
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // next sibling
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // next sibling
								state = 0;
								// The string is taken as it appears in the source, with no numeric
								// conversion, unlike the fourth element.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameMentionedInAccnt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Content for the fourth element: two attributes, then the first PeakBalanceOrInvestment
		/// child, turned into a whole-number string.
		/// </summary>
		class seq1780_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1780_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1780_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1780_seq_ closure)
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
							case 1: // start
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // next sibling
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // next sibling
								state = 0;
								// The text is parsed as a decimal, converted to an integer and
								// then to an unsigned 64-bit value, and turned back into a decimal
								// string. For example, "1500.00" becomes the decimal 1500.00 and
								// then the integer 1500, and it is written as "1500". Because of
								// the ulong step, the value must lie in the unsigned 64-bit range.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PeakBalanceOrInvestment", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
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
	}
}
