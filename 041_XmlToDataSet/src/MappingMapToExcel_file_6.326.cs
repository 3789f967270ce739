/*
 * Supplies lazy, state-machine enumerables that produce the content of output elements for one
 * part of a conversion from XML to Excel. seq3666_join is the driver, and it works through six
 * phases in a fixed order. Each phase runs a filter enumerable over the first input node, which
 * yields ITR6 children that contain a ScheduleSTTC element. For each node the filter yields, the
 * phase builds one element under a shared QName, and the phase's own content sequence fills that
 * element with two attribute nodes and a value taken from the node. The small seq…_seq_ classes
 * yield the same shape of content: two given attribute nodes and then either a fixed column string
 * or an extracted number.
 */
using System;
using System.Xml.XPath;
using System.Collections;
using Altova;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	/// <summary>
	///  Mapping class that contains the actual data conversion
	/// </summary>
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		/// <summary>
		/// Yields exactly three items in order: the first attribute node, the second attribute
		/// node, then the fixed text "STTSpecBus". Nothing is computed; the nodes are returned as
		/// they were passed in.
		/// </summary>
		private class seq3661_seq_ : IEnumerable
		{
			/// <summary>
			/// Both nodes are held by reference and handed out unchanged, so the same node object
			/// appears in every enumeration of this sequence.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3661_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call gives a fresh enumerator that starts at state 1, so the sequence can be
			/// walked any number of times.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// The state field picks the next item: 1, 2 and 3 each yield one item, and 0 means
			/// finished.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3661_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first attribute node.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3661_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Jumps to the finished state and clears the count, so a MoveNext after Reset
				/// returns false instead of starting again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far, so it reads 3 after the last one and stays
				/// there.
				/// </summary>
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }

				/// <summary>
				/// Each case sets the next state before it yields. The fourth call therefore finds
				/// state 0, skips the loop and returns false.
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							// Setting state 0 here ends the sequence after the fixed string.
							case 3:
								state = 0;
								current = "STTSpecBus";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Same three-item shape as the first sequence, except that the third item is the text
		/// "TotChrgAmtSTT".
		/// </summary>
		private class seq3662_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3662_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3662_seq_ closure;
				private int state = 1;

				public Enumerator(seq3662_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public Object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = "TotChrgAmtSTT";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Same three-item shape, except that the third item is the text "TaxPaySTTAvgRate".
		/// </summary>
		private class seq3663_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3663_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3663_seq_ closure;
				private int state = 1;

				public Enumerator(seq3663_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public Object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = "TaxPaySTTAvgRate";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Same three-item shape, except that the third item is the text "STTPaid".
		/// </summary>
		private class seq3664_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3664_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3664_seq_ closure;
				private int state = 1;

				public Enumerator(seq3664_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public Object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = "STTPaid";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Same three-item shape, except that the third item is the text "RebateUs88E".
		/// </summary>
		private class seq3665_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3665_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3665_seq_ closure;
				private int state = 1;

				public Enumerator(seq3665_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public Object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = "RebateUs88E";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Concatenates six runs of created elements. Every element shares one QName and the shared
		/// attribute in var5, and each run uses its own first attribute and its own filter and
		/// content-sequence pair.
		/// </summary>
		private class seq3666_join : IEnumerable
		{
			/// <summary>
			/// This input sequence is tested for existence at the start of every phase, and its
			/// first item is what the filter classes search below.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Every element created by the six phases gets this same name.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// Goes only to the first phase, as the first attribute. The other var-numbered
			/// attribute nodes each go to one later phase in the same position.
			/// </summary>
			private IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Given to all six content sequences as their second item, so it is the one attribute
			/// that every created element has in common.
			/// </summary>
			private IMFNode var5_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;

			public seq3666_join(System.Collections.IEnumerable var1_filter_elements_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3666_join closure;

				/// <summary>
				/// One live filter enumerator per phase. They are kept as fields so that Dispose
				/// can release whichever one is still open if the caller stops partway through.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				System.Collections.IEnumerator var6_filter;
				System.Collections.IEnumerator var8_filter;
				System.Collections.IEnumerator var10_filter;
				System.Collections.IEnumerator var12_filter;
				System.Collections.IEnumerator var14_filter;
				
				/// <summary>
				/// States come in groups of three per phase: open the filter (1, 6, 11, 16, 21,
				/// 26), yield from it (3, 8, 13, 18, 23, 28), then close it (4, 9, 14, 19, 24, 29).
				/// </summary>
				private int state = 1;

				public Enumerator(seq3666_join closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public Object Current { get { return current; } }

				/// <summary>
				/// Cases that end with break, rather than return, go round the loop again. This
				/// lets a phase that opens, is skipped or closes move straight on to the next phase
				/// within a single MoveNext call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// When the input sequence is empty, the phase jumps straight to the
							// next phase's open state and no filter is created. Otherwise the
							// state is set to 3 before the filter is opened, so the next pass of
							// the loop starts drawing from it.
							case 1: state = 3; if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 6; break; } var2_filter = new seq3667_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							// Staying in state 3 keeps the phase yielding until the filter runs
							// dry. At that point state 4 closes it.
							case 3: state = 3; if (!var2_filter.MoveNext()) { state = 4; break; }
								// The filtered ITR6 node becomes the third constructor argument,
								// and the content sequence reads the number for this element from
								// it.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3668_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var2_filter.Current));
								++pos;
								return true;
							// Closes the filter and nulls it before moving to state 6, so a later
							// Dispose does not touch it again.
							case 4: state = 6; MFEnumerator.Dispose(var2_filter); var2_filter = null;
								break;
							// The second phase follows the same pattern with its own filter and
							// content classes. In this phase the element's first attribute comes
							// from var7 instead of var4.
							case 6: state = 8; if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 11; break; } var6_filter = new seq3669_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 8: state = 8; if (!var6_filter.MoveNext()) { state = 9; break; }
								// The seq3670 content sequence reads its number from a different
								// child element than the first phase's seq3668, so the elements
								// differ in their value as well as their first attribute.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3670_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var6_filter.Current));
								++pos;
								return true;
							case 9: state = 11; MFEnumerator.Dispose(var6_filter); var6_filter = null;
								break;
							case 11: state = 13; if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 16; break; } var8_filter = new seq3671_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 13: state = 13; if (!var8_filter.MoveNext()) { state = 14; break; }
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3672_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var8_filter.Current));
								++pos;
								return true;
							case 14: state = 16; MFEnumerator.Dispose(var8_filter); var8_filter = null;
								break;
							case 16: state = 18; if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 21; break; } var10_filter = new seq3673_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 18: state = 18; if (!var10_filter.MoveNext()) { state = 19; break; }
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3674_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var10_filter.Current));
								++pos;
								return true;
							case 19: state = 21; MFEnumerator.Dispose(var10_filter); var10_filter = null;
								break;
							case 21: state = 23; if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 26; break; } var12_filter = new seq3675_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 23: state = 23; if (!var12_filter.MoveNext()) { state = 24; break; }
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3676_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var12_filter.Current));
								++pos;
								return true;
							case 24: state = 26; MFEnumerator.Dispose(var12_filter); var12_filter = null;
								break;
							// In the last phase, an empty input sets state 0 directly, which ends
							// the whole enumeration rather than moving to another phase.
							case 26: state = 28; if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 0; break; } var14_filter = new seq3677_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 28: state = 28; if (!var14_filter.MoveNext()) { state = 29; break; }
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3678_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var14_filter.Current));
								++pos;
								return true;
							// Closing the last filter also sets state 0, so the loop exits and
							// MoveNext returns false.
							case 29: state = 0; MFEnumerator.Dispose(var14_filter); var14_filter = null;
								break;
						}
					}
					return false;
				}

				#region IDisposable Members
				/// <summary>
				/// Releases every phase's filter, including ones already closed and nulled by the
				/// state machine. This matters when enumeration is abandoned in the middle of a
				/// phase.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Looks up the ITR6 children of only the first input item and yields only those that have
		/// at least one ScheduleSTTC child. The other input items are never read.
		/// </summary>
		private class seq3667_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3667_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq3667_filter closure;

				/// <summary>
				/// Holds the enumerator over the ITR6 children. It is opened in state 1 and
				/// released in state 3 or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;

				public Enumerator(seq3667_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public Object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// First reduces the input sequence to its first item, then opens the
							// enumeration of that node's ITR6 child elements.
							case 1: state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2: state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
								// An ITR6 node with no ScheduleSTTC child is skipped. The break
								// keeps the state at 2, so the loop tries the next candidate
								// without returning.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current))) break;
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							// Once the children are exhausted, the enumerator is released and the
							// state becomes 0, so the loop ends with false.
							case 3: state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								break;
						}
					}
					return false;
				}

				#region IDisposable Members
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Yields the two given attribute nodes and then one number as text. The number is read
		/// from the ITR6 node through the path ScheduleSTTC, IncChrgSTT, STTNonSpecBusUsA34, taking
		/// the first match at each step.
		/// </summary>
		private class seq3668_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The ITR6 node yielded by the filter. The third item is derived from it.
			/// </summary>
			private IMFNode var3_current;

			public seq3668_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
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
				private seq3668_seq_ closure;
				private int state = 1;

				public Enumerator(seq3668_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public Object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// Each step takes the first matching child. The text of the final
								// node is parsed as a decimal and converted to integer and then
								// long before being turned back into decimal text. The fractional
								// part therefore does not survive, and the value must fit in a
								// long.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STTNonSpecBusUsA34", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncChrgSTT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Has the same behaviour as seq3667_filter, namely the first input item's ITR6 children
		/// that contain a ScheduleSTTC element. It is the filter for the second phase.
		/// </summary>
		private class seq3669_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3669_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq3669_filter closure;

				System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;

				public Enumerator(seq3669_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public Object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2: state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
								// A candidate without a ScheduleSTTC child is skipped while the
								// state stays at 2.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current))) break;
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							case 3: state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								break;
						}
					}
					return false;
				}

				#region IDisposable Members
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Yields the two given attribute nodes and then one number as text. The number is read
		/// through ScheduleSTTC, IncChrgSTT, STTSpecBusUsB38.
		/// </summary>
		private class seq3670_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3670_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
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
				private seq3670_seq_ closure;
				private int state = 1;

				public Enumerator(seq3670_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public Object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// The conversion chain is the same as in seq3668_seq_: first match
								// at each step, node text parsed as a decimal, then passed through
								// integer and long and written back as decimal text. Only the
								// final child element, STTSpecBusUsB38, is different.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STTSpecBusUsB38", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncChrgSTT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Has the same behaviour as the other two filters and is used by the third phase of the
		/// join.
		/// </summary>
		private class seq3671_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3671_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq3671_filter closure;

				System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;

				public Enumerator(seq3671_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public Object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2: state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
								// A candidate without a ScheduleSTTC child is skipped while the
								// state stays at 2.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current))) break;
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							case 3: state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								break;
						}
					}
					return false;
				}

				#region IDisposable Members
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
		
	}
}
