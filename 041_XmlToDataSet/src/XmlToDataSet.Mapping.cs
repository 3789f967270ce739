/*
 * Builds output XML content as lazy sequences that Altova.Functions.Core.CreateElement consumes
 * one item at a time. Each nested enumerable stores its constructor inputs as fields, and its
 * Enumerator runs a small state machine: each MoveNext call emits one item and advances state, and
 * state 0 ends the sequence. An item is an attribute node handed in, a fixed string, or text read
 * from a source node. seq1740_seq_ emits three ready-made elements followed by three elements
 * whose contents are seq1741_seq_, seq1742_seq_ and seq1743_seq_. seq1744_filter picks matching
 * ITR3 elements, and seq1745_join turns one source node into up to six elements whose contents
 * come from seq1746_seq_ through seq1751_seq_. Nothing is read from the source until a consumer
 * pulls the item that needs it.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq1740_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields six items, one per call. The first three are the element nodes var1, var2
				/// and var3 held by the closure, in that order. The last three are new elements all
				/// named var4_create_qname, each holding var5_create_attribute_qname, one of var6,
				/// var7 or var8, and a fixed string.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a case break and fall into the next state within the same
					// call. Here every case returns, so the loop body runs at most once per call.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_element_qname;
							pos++;
							return true;
			
						case 2:
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
			
						case 3:
							state = 4;
							current = closure.var3_create_element_qname;
							pos++;
							return true;
			
						case 4:
							state = 5;
							// CreateElement receives the seq1741_seq_ object itself, so its
							// attributes and string are produced only when that sequence is
							// enumerated, not here.
							current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new MappingMapToExcel_file_3.seq1741_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
			
						case 5:
							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new MappingMapToExcel_file_3.seq1742_seq_(closure.var5_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
							return true;
			
						case 6:
							// State is set to 0 before returning, so this is the last item. A
							// seventh call skips the loop and returns false.
							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new MappingMapToExcel_file_3.seq1743_seq_(closure.var5_create_attribute_qname, closure.var8_create_attribute_qname));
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
		/// Three-item sequence used as element content by seq1740_seq_. It yields the two attribute
		/// nodes in constructor order, then the string NameOfEntity.
		/// </summary>
		private class seq1741_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Both fields are stored unchanged and read on every enumeration. Walking the sequence
			/// twice therefore yields the same node objects both times.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1741_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a new Enumerator starting at state 1, so the sequence can be
			/// walked more than once. The enumerator reads values through closure instead of
			/// copying them.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1741_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1741_seq_ closure;
				/// <summary>
				/// State 1 means the first item is next; state 0 means the sequence is finished.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1741_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Clears the position counter and sets state to 0, after which MoveNext returns
				/// false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items returned so far, for example 1 after the first successful
				/// MoveNext and 3 after the last.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Trace: the first call returns var1 and sets state 2, the second returns var2 and
				/// sets state 3, and the third returns the string and sets state 0. A fourth call
				/// returns false and leaves pos at 3.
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
							// This fixed string is the third and last item, following the two
							// attribute nodes.
							current = "NameOfEntity";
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
		/// Same shape as seq1741_seq_: two attribute nodes, then the string Address. seq1740_seq_
		/// uses it for its fifth item.
		/// </summary>
		private class seq1742_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1742_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1742_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1742_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1742_seq_ closure)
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
							// The string differs from the other two fixed-string sequences; the
							// order of items is the same.
							current = "Address";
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
		/// Same shape as seq1741_seq_, ending in the string TotalInvest. seq1740_seq_ uses it for
		/// its sixth item.
		/// </summary>
		private class seq1743_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1743_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1743_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1743_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1743_seq_ closure)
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
							current = "TotalInvest";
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
		/// Lazily yields each ITR3 element found on the first node of the input sequence that has
		/// at least one ScheduleFA element of its own.
		/// </summary>
		private class seq1744_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used. It is read when enumeration starts,
			/// not at construction.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1744_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1744_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1744_filter closure;
				/// <summary>
				/// Holds the scan over ITR3 elements between MoveNext calls, so each call resumes
				/// after the last match instead of starting over.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1744_filter closure)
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
				/// Case 1 opens the scan and breaks, so the loop enters case 2 in the same call.
				/// Case 2 returns on each match and resumes there on the next call. Case 3 disposes
				/// the scan and ends the sequence. Example: for ITR3 elements A (with ScheduleFA),
				/// B (without) and C (with), the calls return A, then C, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Both names are namespace-qualified, so ITR3 elements in another
							// namespace don't match. The first input item is cast to IMFNode
							// before filtering.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
			
						case 2:
							// Non-matching elements are skipped inside this loop without
							// returning, so one MoveNext call may step past many elements.
							while (var2_filter_elements_qname.MoveNext())
							{
								// Exists only tests whether at least one ScheduleFA element is
								// present. The ScheduleFA elements themselves aren't yielded, only
								// their ITR3 parent.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// Reached once the scan runs out. The break lets the outer loop run
							// case 3 in this same call, so that call returns false.
							state = 3;
							break;
			
						case 3:
							state = 0;
							// The scan is released as soon as it ends and nulled, so a later
							// Dispose has nothing left to release.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
			
						}
					}
					return false;
				}
				/// <summary>
				/// Covers consumers that stop early: if enumeration is abandoned mid-scan, this
				/// releases the enumerator that case 3 would otherwise have freed.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Turns one source node, var4_current, into up to six elements, all named
		/// var1_create_qname. Each element holds its own attribute node, the shared
		/// var3_create_attribute_qname, and a value read from var4_current.
		/// </summary>
		private class seq1745_join : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The source node that every nested sequence reads from. This class reads it directly
			/// only for the NatureOfEntity existence test.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			public seq1745_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1745_join.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1745_join closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1745_join closure)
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
				/// States run 1, 2, 3, 6, 7, 8. Case 3 sets state to 6 before its test, so when
				/// NatureOfEntity is absent the break leads into case 6 within the same call. That
				/// element is then skipped and the sequence has five items instead of six.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The CountryName lookup inside seq1746_seq_ happens only when
							// CreateElement enumerates that sequence.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq1746_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
			
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq1747_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
			
						case 3:
							state = 6;
							// Only the NatureOfEntity element is conditional. Cases 1, 2, 6, 7 and
							// 8 return an element unconditionally, whether or not their source
							// child exists.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatureOfEntity", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq1748_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
							break;
			
						case 6:
							state = 7;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq1749_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
			
						case 7:
							state = 8;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq1750_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
			
						case 8:
							// State 0 makes this TotalInvestment element the last item. The next
							// call returns false.
							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq1751_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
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
		/// Three items: an attribute node, the shared attribute, then the text of the first
		/// CountryName element found on var3_current.
		/// </summary>
		private class seq1746_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The source node whose matching element supplies the third item's text.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1746_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1746_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1746_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1746_seq_ closure)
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
							// First takes one match when several CountryName elements exist; any
							// later ones are ignored.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Same shape as seq1746_seq_, with the third item read from CountryCode.
		/// </summary>
		private class seq1747_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1747_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1747_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1747_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1747_seq_ closure)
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
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Same shape as seq1746_seq_, reading NatureOfEntity. seq1745_join builds it only after
		/// checking that such an element exists.
		/// </summary>
		private class seq1748_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1748_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1748_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1748_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1748_seq_ closure)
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
							// seq1745_join checks that NatureOfEntity exists before building this
							// sequence, so this lookup has a match to read.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatureOfEntity", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Same shape as seq1746_seq_, with the third item read from NameOfEntity.
		/// </summary>
		private class seq1749_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1749_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1749_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1749_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1749_seq_ closure)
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
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameOfEntity", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Same shape as seq1746_seq_, with the third item read from AddressOfEntity.
		/// </summary>
		private class seq1750_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1750_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1750_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1750_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1750_seq_ closure)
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
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressOfEntity", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Same shape as seq1746_seq_, but the third item is TotalInvestment converted to a
		/// whole-number string.
		/// </summary>
		private class seq1751_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1751_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1751_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1751_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1751_seq_ closure)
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
							// The text is parsed as a decimal, reduced to an integer, passed
							// through ulong and back to decimal, then written as a string. Once it
							// passes through the integer step it carries no fractional part, so
							// any fraction in the source text is not kept in the output string.
							current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalInvestment", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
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
		private partial class seq1752_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds thirteen inputs captured at construction: three QName values, nine nodes and
			/// one sequence. The numbering of the fields skips 11 and 12.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;
			private Altova.Mapforce.IMFNode var5_create_element_qname;
			private Altova.Types.QName var6_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_element_qname;
			/// <summary>
			/// The only field that is a sequence rather than a single node or name. The sequence
			/// itself is stored, so none of its items is read at construction.
			/// </summary>
			private System.Collections.IEnumerable var10_filter_elements_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			public seq1752_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_element_qname, System.Collections.IEnumerable var10_filter_elements_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_element_qname = var9_create_element_qname;
				this.var10_filter_elements_qname = var10_filter_elements_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a new Enumerator starting at state 1, which reads the stored
			/// inputs through closure.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1752_join.Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1752_join closure;
				/// <summary>
				/// These two enumerator fields keep their values between MoveNext calls, unlike the
				/// closure values, which are fixed at construction.
				/// </summary>
				private System.Collections.IEnumerator var11_filter;
				private System.Collections.IEnumerator var12_filter_elements_qname;
				/// <summary>
				/// State 1 means enumeration has not yet produced anything.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1752_join closure)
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
