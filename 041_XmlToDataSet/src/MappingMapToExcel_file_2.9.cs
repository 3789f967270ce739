/*
 * Builds lazy sequences of nodes and values that are turned into output elements. Each nested
 * class keeps the inputs given to its constructor and returns a state-machine enumerator that
 * produces one item per MoveNext call. seq71_join runs eleven blocks in a fixed order. Each block
 * enumerates either the ITR2 children of the first input node or the items of a seqNN_filter
 * class, and yields one element per item, named by a shared QName, whose content comes from a
 * matching seqNN_seq_ class. seq69_seq_, seq70_seq_, seq72_seq_ and seq74_seq_ each yield two
 * attribute nodes followed by one text value, and seq73_filter keeps only ITR2 children that have
 * a ResidenceName element. Every enumerator starts in state -1, treats state 0 as finished, counts
 * yielded items in pos and releases any inner enumerator it opens.
 */
using The_Core_runtime_library_version_2 = Altova.Mapforce;
using static Altova.Functions.Core;
using Altova.Types;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2: Altova.TraceProvider
	{
		/// <summary>
		/// Three-item sequence: the two attribute nodes given to the constructor, in that order,
		/// followed by the fixed string "StdCode".
		/// </summary>
		private class seq69_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first. It is stored as given and is not checked for null.
			/// </summary>
			private The_Core_runtime_library_version_2.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second, directly after the first attribute node.
			/// </summary>
			private The_Core_runtime_library_version_2.IMFNode var2_create_attribute_qname;
			public seq69_seq_(The_Core_runtime_library_version_2.IMFNode var1_create_attribute_qname, The_Core_runtime_library_version_2.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator that starts in state -1, so two loops over the
			/// same instance do not share a position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq69_seq_.Enumerator(this);
			}
			/// <summary>
			/// Works as a small state machine. State -1 means nothing has been yielded yet, states
			/// 1 and 2 mean the next item is the second or third, and state 0 means the sequence is
			/// finished.
			/// </summary>
			private class Enumerator : The_Core_runtime_library_version_2.IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the last MoveNext that returned true. Before the first call
				/// it is null.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far. After the full sequence it is 3.
				/// </summary>
				private int pos;
				private seq69_seq_ closure;
				/// <summary>
				/// Starts at -1 rather than 0, because 0 is the finished state that stops MoveNext
				/// at once.
				/// </summary>
				private int state = (int)-1;
				public Enumerator(seq69_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the finished state 0, so any MoveNext after Reset returns false instead of
				/// starting over. Only the counter goes back to zero.
				/// </summary>
				public void Reset()
				{
					state = (int)0;
					pos = 0;
				}
				/// <summary>
				/// Reports how many items have been yielded, for example 2 right after the second
				/// attribute node.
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
				/// Each case sets the next state before it returns true, so the following call
				/// resumes at the next item. Three calls return true and the fourth returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call. The loop
					// only decides whether a finished enumerator skips straight to false.
					while (state != (int)0)
					{
						switch (state)
						{
							case (int)-1:
							{
								state = (int)1;
								// The first call moves from state -1 to 1 and exposes the first
								// attribute node.
								current = (object)closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case (int)1:
							{
								state = (int)2;
								current = (object)closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case (int)2:
							{
								// Moving to state 0 here makes this the last item. The next call
								// skips the loop and returns false.
								state = (int)0;
								current = (object)"StdCode";
								pos++;
								return true;
							}
						}
					}
					// Reached only when the state was already 0, after the third item or after
					// Reset.
					return false;
				}
				/// <summary>
				/// Empty because this enumerator opens no inner enumerator and holds nothing that
				/// needs releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-step shape as seq69_seq_: the two attribute nodes, then a fixed string. Here
		/// the string is "Phone" instead of "StdCode".
		/// </summary>
		private class seq70_seq_ : System.Collections.IEnumerable
		{
			private The_Core_runtime_library_version_2.IMFNode var1_create_attribute_qname;
			private The_Core_runtime_library_version_2.IMFNode var2_create_attribute_qname;
			public seq70_seq_(The_Core_runtime_library_version_2.IMFNode var1_create_attribute_qname, The_Core_runtime_library_version_2.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq70_seq_.Enumerator(this);
			}
			private class Enumerator : The_Core_runtime_library_version_2.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq70_seq_ closure;
				/// <summary>
				/// Starts at -1 so the first MoveNext yields the first attribute node.
				/// </summary>
				private int state = (int)-1;
				public Enumerator(seq70_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = (int)0;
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
				/// Yields the first node, the second node, then "Phone", one per call. Later calls
				/// return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != (int)0)
					{
						switch (state)
						{
							case (int)-1:
							{
								state = (int)1;
								current = (object)closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case (int)1:
							{
								state = (int)2;
								current = (object)closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case (int)2:
							{
								state = (int)0;
								// Setting state 0 here ends the sequence after exactly three
								// items.
								current = (object)"Phone";
								pos++;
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
		/// Concatenates eleven blocks of output elements, in a fixed order. Every element is named
		/// by var3_create_qname and gets its content from a seqNN_seq_ built from one
		/// block-specific attribute node, the shared var5 attribute node and the current source
		/// item.
		/// </summary>
		private class seq71_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input node sequence. Every block tests it with Exists, and the ITR2-child blocks
			/// read only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// One name used for every element that this join yields, whichever block produced it.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// Each of var4, var7, var9 and so on up to var25 belongs to one block and is passed as
			/// the first attribute to that block's seqNN_seq_.
			/// </summary>
			private The_Core_runtime_library_version_2.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Shared by all eleven blocks as the second attribute of every created element.
			/// </summary>
			private The_Core_runtime_library_version_2.IMFNode var5_create_attribute_qname;
			private The_Core_runtime_library_version_2.IMFNode var7_create_attribute_qname;
			private The_Core_runtime_library_version_2.IMFNode var9_create_attribute_qname;
			private The_Core_runtime_library_version_2.IMFNode var11_create_attribute_qname;
			private The_Core_runtime_library_version_2.IMFNode var13_create_attribute_qname;
			private The_Core_runtime_library_version_2.IMFNode var15_create_attribute_qname;
			private The_Core_runtime_library_version_2.IMFNode var17_create_attribute_qname;
			private The_Core_runtime_library_version_2.IMFNode var19_create_attribute_qname;
			private The_Core_runtime_library_version_2.IMFNode var21_create_attribute_qname;
			private The_Core_runtime_library_version_2.IMFNode var23_create_attribute_qname;
			private The_Core_runtime_library_version_2.IMFNode var25_create_attribute_qname;
			public seq71_join(System.Collections.IEnumerable var1_filter_elements_qname, QName var3_create_qname, The_Core_runtime_library_version_2.IMFNode var4_create_attribute_qname, The_Core_runtime_library_version_2.IMFNode var5_create_attribute_qname, The_Core_runtime_library_version_2.IMFNode var7_create_attribute_qname, The_Core_runtime_library_version_2.IMFNode var9_create_attribute_qname, The_Core_runtime_library_version_2.IMFNode var11_create_attribute_qname, The_Core_runtime_library_version_2.IMFNode var13_create_attribute_qname, The_Core_runtime_library_version_2.IMFNode var15_create_attribute_qname, The_Core_runtime_library_version_2.IMFNode var17_create_attribute_qname, The_Core_runtime_library_version_2.IMFNode var19_create_attribute_qname, The_Core_runtime_library_version_2.IMFNode var21_create_attribute_qname, The_Core_runtime_library_version_2.IMFNode var23_create_attribute_qname, The_Core_runtime_library_version_2.IMFNode var25_create_attribute_qname)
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
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
			}
			/// <summary>
			/// Each enumeration gets its own enumerator, so the inner enumerators opened by one
			/// loop are not shared with another.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq71_join.Enumerator(this);
			}
			/// <summary>
			/// Even states (-1, 6, 11 and so on to 51) open a block's source. Odd loop states (3,
			/// 8, 13 and so on) resume that source after a yield. The next state after each loop
			/// state (4, 9, 14 and so on) disposes the source before the next block starts.
			/// </summary>
			private class Enumerator : The_Core_runtime_library_version_2.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq71_join closure;
				/// <summary>
				/// One field per block holds that block's open source enumerator. A field is set
				/// only while its block is running and is nulled again after the block's cleanup
				/// step.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter_elements_qname;
				private System.Collections.IEnumerator var12_filter_elements_qname;
				private System.Collections.IEnumerator var14_filter_elements_qname;
				private System.Collections.IEnumerator var16_filter_elements_qname;
				private System.Collections.IEnumerator var18_filter;
				private System.Collections.IEnumerator var20_filter_elements_qname;
				private System.Collections.IEnumerator var22_filter;
				private System.Collections.IEnumerator var24_filter;
				private int state = (int)-1;
				public Enumerator(seq71_join closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = (int)0;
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
				/// Each call runs forward through the goto chain until one block yields an element,
				/// and returns false when all blocks are done. For example, with two ITR2 children,
				/// each of the six ITR2-child blocks yields two elements, and each filter block
				/// adds one element per item its filter yields.
				/// </summary>
				public bool MoveNext()
				{
					while (state != (int)0)
					{
						switch (state)
						{
							case (int)-1:
							{
								state = (int)3;
								// The state is set to 3 before this test, so a fresh call after a
								// yield resumes the loop rather than reopening the source. If the
								// input is empty, the block is skipped and control goes straight
								// to the next block's setup in state 6.
								if (!Altova.Functions.Core.Exists((object)closure.var1_filter_elements_qname))
								{
									state = (int)6;
									goto case (int)6;
								}
								// Enumerates the ITR2 children of the first input node. Each child
								// becomes the current source node for one output element.
								var2_filter_elements_qname = (FilterElements(CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (The_Core_runtime_library_version_2.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							}
							// Control falls into the loop state right after the source is opened,
							// so the first element is produced in the same call.
							goto case (int)3;
							case (int)3:
							{
								state = (int)3;
								// When the children run out, the state moves to 4 and control
								// falls through to cleanup. Otherwise one element is yielded and
								// the state stays 3.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = (int)4;
								}
								else
								{
									// The content of the element is a seq72_seq_ over this block's
									// attribute node, the shared attribute node and the current
									// ITR2 child. That gives two attributes plus the child's
									// ResidenceNo text.
									current = (object)CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new seq72_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (The_Core_runtime_library_version_2.IMFNode)var2_filter_elements_qname.Current)));
									pos++;
									return true;
								}
							}
							goto case (int)4;
							case (int)4:
							{
								state = (int)6;
								// Releases this block's source before the next block opens its
								// own. Nulling the field keeps Dispose from releasing it a second
								// time.
								The_Core_runtime_library_version_2.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
							}
							goto case (int)6;
							case (int)6:
							{
								// The second block follows the same pattern as the first. The
								// state is set to 8 first, so a resumed call goes back to the
								// filter loop.
								state = (int)8;
								if (!Altova.Functions.Core.Exists((object)closure.var1_filter_elements_qname))
								{
									state = (int)11;
									goto case (int)11;
								}
								// This block's items come from seq73_filter, which keeps only ITR2
								// children that have a ResidenceName element, so it can yield
								// fewer elements than the first block.
								var6_filter = (new seq73_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							goto case (int)8;
							case (int)8:
							{
								state = (int)8;
								if (!var6_filter.MoveNext())
								{
									state = (int)9;
								}
								else
								{
									// Pairs the filtered child with seq74_seq_, which reads the
									// ResidenceName text whose presence the filter has just
									// confirmed.
									current = (object)CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new seq74_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (The_Core_runtime_library_version_2.IMFNode)var6_filter.Current)));
									pos++;
									return true;
								}
							}
							goto case (int)9;
							case (int)9:
							{
								state = (int)11;
								The_Core_runtime_library_version_2.MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
							}
							goto case (int)11;
							case (int)11:
							{
								state = (int)13;
								if (!Altova.Functions.Core.Exists((object)closure.var1_filter_elements_qname))
								{
									state = (int)16;
									goto case (int)16;
								}
								// The third block takes its items from seq75_filter. Each item
								// becomes the source node of a seq76_seq_ in the element created
								// below.
								var8_filter = (new seq75_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							goto case (int)13;
							case (int)13:
							{
								state = (int)13;
								if (!var8_filter.MoveNext())
								{
									state = (int)14;
								}
								else
								{
									current = (object)CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new seq76_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (The_Core_runtime_library_version_2.IMFNode)var8_filter.Current)));
									pos++;
									return true;
								}
							}
							goto case (int)14;
							case (int)14:
							{
								state = (int)16;
								The_Core_runtime_library_version_2.MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
							}
							goto case (int)16;
							case (int)16:
							{
								state = (int)18;
								if (!Altova.Functions.Core.Exists((object)closure.var1_filter_elements_qname))
								{
									state = (int)21;
									goto case (int)21;
								}
								// The fourth block enumerates the same ITR2 children again, this
								// time pairing each one with seq77_seq_ and the var11 attribute
								// node.
								var10_filter_elements_qname = (FilterElements(CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (The_Core_runtime_library_version_2.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							}
							goto case (int)18;
							case (int)18:
							{
								state = (int)18;
								if (!var10_filter_elements_qname.MoveNext())
								{
									state = (int)19;
								}
								else
								{
									current = (object)CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new seq77_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (The_Core_runtime_library_version_2.IMFNode)var10_filter_elements_qname.Current)));
									pos++;
									return true;
								}
							}
							goto case (int)19;
							case (int)19:
							{
								state = (int)21;
								The_Core_runtime_library_version_2.MFEnumerator.Dispose(var10_filter_elements_qname);
								var10_filter_elements_qname = null;
							}
							goto case (int)21;
							case (int)21:
							{
								state = (int)23;
								if (!Altova.Functions.Core.Exists((object)closure.var1_filter_elements_qname))
								{
									state = (int)26;
									goto case (int)26;
								}
								// The fifth block goes over the ITR2 children again, with content
								// from seq78_seq_ and the var13 attribute node.
								var12_filter_elements_qname = (FilterElements(CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (The_Core_runtime_library_version_2.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							}
							goto case (int)23;
							case (int)23:
							{
								state = (int)23;
								if (!var12_filter_elements_qname.MoveNext())
								{
									state = (int)24;
								}
								else
								{
									current = (object)CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new seq78_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (The_Core_runtime_library_version_2.IMFNode)var12_filter_elements_qname.Current)));
									pos++;
									return true;
								}
							}
							goto case (int)24;
							case (int)24:
							{
								state = (int)26;
								The_Core_runtime_library_version_2.MFEnumerator.Dispose(var12_filter_elements_qname);
								var12_filter_elements_qname = null;
							}
							goto case (int)26;
							case (int)26:
							{
								state = (int)28;
								if (!Altova.Functions.Core.Exists((object)closure.var1_filter_elements_qname))
								{
									state = (int)31;
									goto case (int)31;
								}
								// The sixth block goes over the ITR2 children again, with content
								// from seq79_seq_ and the var15 attribute node.
								var14_filter_elements_qname = (FilterElements(CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (The_Core_runtime_library_version_2.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							}
							goto case (int)28;
							case (int)28:
							{
								state = (int)28;
								if (!var14_filter_elements_qname.MoveNext())
								{
									state = (int)29;
								}
								else
								{
									current = (object)CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new seq79_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (The_Core_runtime_library_version_2.IMFNode)var14_filter_elements_qname.Current)));
									pos++;
									return true;
								}
							}
							goto case (int)29;
							case (int)29:
							{
								state = (int)31;
								The_Core_runtime_library_version_2.MFEnumerator.Dispose(var14_filter_elements_qname);
								var14_filter_elements_qname = null;
							}
							goto case (int)31;
							case (int)31:
							{
								state = (int)33;
								if (!Altova.Functions.Core.Exists((object)closure.var1_filter_elements_qname))
								{
									state = (int)36;
									goto case (int)36;
								}
								// The seventh block goes over the ITR2 children again, with
								// content from seq80_seq_ and the var17 attribute node.
								var16_filter_elements_qname = (FilterElements(CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (The_Core_runtime_library_version_2.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							}
							goto case (int)33;
							case (int)33:
							{
								state = (int)33;
								if (!var16_filter_elements_qname.MoveNext())
								{
									state = (int)34;
								}
								else
								{
									current = (object)CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new seq80_seq_(closure.var17_create_attribute_qname, closure.var5_create_attribute_qname, (The_Core_runtime_library_version_2.IMFNode)var16_filter_elements_qname.Current)));
									pos++;
									return true;
								}
							}
							goto case (int)34;
							case (int)34:
							{
								state = (int)36;
								The_Core_runtime_library_version_2.MFEnumerator.Dispose(var16_filter_elements_qname);
								var16_filter_elements_qname = null;
							}
							goto case (int)36;
							case (int)36:
							{
								state = (int)38;
								if (!Altova.Functions.Core.Exists((object)closure.var1_filter_elements_qname))
								{
									state = (int)41;
									goto case (int)41;
								}
								// The eighth block takes its items from seq81_filter and pairs
								// each with seq82_seq_ and the var19 attribute node.
								var18_filter = (new seq81_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							goto case (int)38;
							case (int)38:
							{
								state = (int)38;
								if (!var18_filter.MoveNext())
								{
									state = (int)39;
								}
								else
								{
									current = (object)CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new seq82_seq_(closure.var19_create_attribute_qname, closure.var5_create_attribute_qname, (The_Core_runtime_library_version_2.IMFNode)var18_filter.Current)));
									pos++;
									return true;
								}
							}
							goto case (int)39;
							case (int)39:
							{
								state = (int)41;
								The_Core_runtime_library_version_2.MFEnumerator.Dispose(var18_filter);
								var18_filter = null;
							}
							goto case (int)41;
							case (int)41:
							{
								state = (int)43;
								if (!Altova.Functions.Core.Exists((object)closure.var1_filter_elements_qname))
								{
									state = (int)46;
									goto case (int)46;
								}
								// The ninth block goes over the ITR2 children again, with content
								// from seq83_seq_ and the var21 attribute node.
								var20_filter_elements_qname = (FilterElements(CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (The_Core_runtime_library_version_2.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							}
							goto case (int)43;
							case (int)43:
							{
								state = (int)43;
								if (!var20_filter_elements_qname.MoveNext())
								{
									state = (int)44;
								}
								else
								{
									current = (object)CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new seq83_seq_(closure.var21_create_attribute_qname, closure.var5_create_attribute_qname, (The_Core_runtime_library_version_2.IMFNode)var20_filter_elements_qname.Current)));
									pos++;
									return true;
								}
							}
							goto case (int)44;
							case (int)44:
							{
								state = (int)46;
								The_Core_runtime_library_version_2.MFEnumerator.Dispose(var20_filter_elements_qname);
								var20_filter_elements_qname = null;
							}
							goto case (int)46;
							case (int)46:
							{
								state = (int)48;
								if (!Altova.Functions.Core.Exists((object)closure.var1_filter_elements_qname))
								{
									state = (int)51;
									goto case (int)51;
								}
								// The tenth block takes its items from seq84_filter and pairs each
								// with seq85_seq_ and the var23 attribute node.
								var22_filter = (new seq84_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							goto case (int)48;
							case (int)48:
							{
								state = (int)48;
								if (!var22_filter.MoveNext())
								{
									state = (int)49;
								}
								else
								{
									current = (object)CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new seq85_seq_(closure.var23_create_attribute_qname, closure.var5_create_attribute_qname, (The_Core_runtime_library_version_2.IMFNode)var22_filter.Current)));
									pos++;
									return true;
								}
							}
							goto case (int)49;
							case (int)49:
							{
								state = (int)51;
								The_Core_runtime_library_version_2.MFEnumerator.Dispose(var22_filter);
								var22_filter = null;
							}
							goto case (int)51;
							case (int)51:
							{
								state = (int)53;
								// This is the last block, so an empty input ends the whole
								// sequence here, with state 0 and no further jump.
								if (!Altova.Functions.Core.Exists((object)closure.var1_filter_elements_qname))
								{
									state = (int)0;
									return false;
								}
								// The eleventh block takes its items from seq86_filter and pairs
								// each with seq87_seq_ and the var25 attribute node.
								var24_filter = (new seq86_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							goto case (int)53;
							case (int)53:
							{
								state = (int)53;
								if (!var24_filter.MoveNext())
								{
									state = (int)54;
								}
								else
								{
									current = (object)CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new seq87_seq_(closure.var25_create_attribute_qname, closure.var5_create_attribute_qname, (The_Core_runtime_library_version_2.IMFNode)var24_filter.Current)));
									pos++;
									return true;
								}
							}
							goto case (int)54;
							case (int)54:
							{
								// Setting state 0 before cleanup makes every later MoveNext return
								// false without entering the switch.
								state = (int)0;
								The_Core_runtime_library_version_2.MFEnumerator.Dispose(var24_filter);
								var24_filter = null;
							}
							return false;
						}
					}
					// Reached only when the state was already 0 on entry.
					return false;
				}
				/// <summary>
				/// Releases every block source field, whichever block was running when enumeration
				/// stopped. This matters when a caller stops early, because at most one source is
				/// open at that point and the rest are already null.
				/// </summary>
				public void Dispose()
				{
					The_Core_runtime_library_version_2.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					The_Core_runtime_library_version_2.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					The_Core_runtime_library_version_2.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					The_Core_runtime_library_version_2.MFEnumerator.Dispose(var10_filter_elements_qname);
					var10_filter_elements_qname = null;
					The_Core_runtime_library_version_2.MFEnumerator.Dispose(var12_filter_elements_qname);
					var12_filter_elements_qname = null;
					The_Core_runtime_library_version_2.MFEnumerator.Dispose(var14_filter_elements_qname);
					var14_filter_elements_qname = null;
					The_Core_runtime_library_version_2.MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
					The_Core_runtime_library_version_2.MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					The_Core_runtime_library_version_2.MFEnumerator.Dispose(var20_filter_elements_qname);
					var20_filter_elements_qname = null;
					The_Core_runtime_library_version_2.MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					The_Core_runtime_library_version_2.MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields the two given attribute nodes, then one string: the text of the first ResidenceNo
		/// under the first Address, under the first PersonalInfo, under the first PartA_GEN1 of the
		/// source node.
		/// </summary>
		private class seq72_seq_ : System.Collections.IEnumerable
		{
			private The_Core_runtime_library_version_2.IMFNode var1_create_attribute_qname;
			private The_Core_runtime_library_version_2.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The source ITR2 child taken from seq71_join. It is read only when the third item is
			/// produced.
			/// </summary>
			private The_Core_runtime_library_version_2.IMFNode var3_current;
			public seq72_seq_(The_Core_runtime_library_version_2.IMFNode var1_create_attribute_qname, The_Core_runtime_library_version_2.IMFNode var2_create_attribute_qname, The_Core_runtime_library_version_2.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq72_seq_.Enumerator(this);
			}
			private class Enumerator : The_Core_runtime_library_version_2.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq72_seq_ closure;
				private int state = (int)-1;
				public Enumerator(seq72_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = (int)0;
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
				/// Yields three items, one per call, in the same order as seq69_seq_. The path
				/// lookup runs only when the third item is asked for.
				/// </summary>
				public bool MoveNext()
				{
					while (state != (int)0)
					{
						switch (state)
						{
							case (int)-1:
							{
								state = (int)1;
								current = (object)closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case (int)1:
							{
								state = (int)2;
								current = (object)closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case (int)2:
							{
								state = (int)0;
								// The lookup takes the first match at each of the four levels and
								// converts the final node to text. No existence check is made
								// here, unlike the ResidenceName path, which is filtered first.
								current = (object)Altova.CoreTypes.NodeToString((The_Core_runtime_library_version_2.IMFNode)Altova.Functions.Core.First(FilterElements(CreateQName("ResidenceNo", "http://incometaxindiaefiling.gov.in/master"), (The_Core_runtime_library_version_2.IMFNode)Altova.Functions.Core.First(FilterElements(CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (The_Core_runtime_library_version_2.IMFNode)Altova.Functions.Core.First(FilterElements(CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (The_Core_runtime_library_version_2.IMFNode)Altova.Functions.Core.First(FilterElements(CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (The_Core_runtime_library_version_2.IMFNode)closure.var3_current)))))))));
								pos++;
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
		/// Yields the ITR2 children of the first input node, keeping only those whose PartA_GEN1,
		/// PersonalInfo and Address chain contains a ResidenceName element. The children are kept
		/// in document order.
		/// </summary>
		private class seq73_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq73_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq73_filter.Enumerator(this);
			}
			private class Enumerator : The_Core_runtime_library_version_2.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq73_filter closure;
				/// <summary>
				/// The open enumerator over the ITR2 children. It is set in state -1 and released
				/// in state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = (int)-1;
				public Enumerator(seq73_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = (int)0;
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
				/// One call can skip many children, because the inner loop advances until a child
				/// passes or the children run out. For example, if the children are A (no
				/// ResidenceName), B (has one) and C (has one), the first call returns B and the
				/// second returns C.
				/// </summary>
				public bool MoveNext()
				{
					while (state != (int)0)
					{
						switch (state)
						{
							case (int)-1:
							{
								state = (int)2;
								// Unlike seq71_join, no Exists check guards this step, so the
								// first item of the input is taken directly.
								var2_filter_elements_qname = (FilterElements(CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (The_Core_runtime_library_version_2.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							}
							goto case (int)2;
							case (int)2:
							{
								// Non-matching children are skipped inside this loop rather than
								// by returning, so each true result is always a matching child.
								while (true)
								{
									state = (int)2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = (int)3;
										goto case (int)3;
									}
									// The test follows the first PartA_GEN1, then the first
									// PersonalInfo, then the first Address, and asks whether any
									// ResidenceName child exists under it.
									if (Altova.Functions.Core.Exists((object)FilterElements(CreateQName("ResidenceName", "http://incometaxindiaefiling.gov.in/master"), (The_Core_runtime_library_version_2.IMFNode)Altova.Functions.Core.First(FilterElements(CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (The_Core_runtime_library_version_2.IMFNode)Altova.Functions.Core.First(FilterElements(CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (The_Core_runtime_library_version_2.IMFNode)Altova.Functions.Core.First(FilterElements(CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (The_Core_runtime_library_version_2.IMFNode)var2_filter_elements_qname.Current)))))))))
									{
										break;
									}
									state = (int)2;
								}
								// The state is still 2, so the next call resumes the scan right
								// after this child.
								current = (object)var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case (int)3:
							{
								// Marks the filter finished before releasing the children
								// enumerator, so later calls return false.
								state = (int)0;
								The_Core_runtime_library_version_2.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
							}
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					The_Core_runtime_library_version_2.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same shape as seq72_seq_, but the third item is the ResidenceName text instead of
		/// ResidenceNo. In seq71_join it is used only on children that seq73_filter has passed.
		/// </summary>
		private class seq74_seq_ : System.Collections.IEnumerable
		{
			private The_Core_runtime_library_version_2.IMFNode var1_create_attribute_qname;
			private The_Core_runtime_library_version_2.IMFNode var2_create_attribute_qname;
			private The_Core_runtime_library_version_2.IMFNode var3_current;
			public seq74_seq_(The_Core_runtime_library_version_2.IMFNode var1_create_attribute_qname, The_Core_runtime_library_version_2.IMFNode var2_create_attribute_qname, The_Core_runtime_library_version_2.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq74_seq_.Enumerator(this);
			}
			private class Enumerator : The_Core_runtime_library_version_2.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq74_seq_ closure;
				private int state = (int)-1;
				public Enumerator(seq74_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = (int)0;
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
				/// Yields the two attribute nodes and then the ResidenceName text, one item per
				/// call. Later calls return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != (int)0)
					{
						switch (state)
						{
							case (int)-1:
							{
								state = (int)1;
								current = (object)closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case (int)1:
							{
								state = (int)2;
								current = (object)closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case (int)2:
							{
								state = (int)0;
								// Follows the first PartA_GEN1, PersonalInfo and Address elements
								// of the source node and converts the first ResidenceName under
								// them to a string.
								current = (object)Altova.CoreTypes.NodeToString((The_Core_runtime_library_version_2.IMFNode)Altova.Functions.Core.First(FilterElements(CreateQName("ResidenceName", "http://incometaxindiaefiling.gov.in/master"), (The_Core_runtime_library_version_2.IMFNode)Altova.Functions.Core.First(FilterElements(CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (The_Core_runtime_library_version_2.IMFNode)Altova.Functions.Core.First(FilterElements(CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (The_Core_runtime_library_version_2.IMFNode)Altova.Functions.Core.First(FilterElements(CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (The_Core_runtime_library_version_2.IMFNode)closure.var3_current)))))))));
								pos++;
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
		private partial class seq75_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input node sequence, given by seq71_join for its third block.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq75_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns a new enumerator for each call, each holding its own inner enumerator and
			/// state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq75_filter.Enumerator(this);
			}
			private partial class Enumerator : The_Core_runtime_library_version_2.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq75_filter closure;
				/// <summary>
				/// Holds an inner enumerator over the input. Like seq73_filter, it is kept between
				/// calls so a scan can resume where it stopped.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at -1, the unstarted state. State 0 is the finished state, the same
				/// convention as the other enumerators.
				/// </summary>
				private int state = (int)-1;
				public Enumerator(seq75_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// As in the other enumerators, Reset goes to the finished state instead of
					// restarting.
					state = (int)0;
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
		}
	}
}
