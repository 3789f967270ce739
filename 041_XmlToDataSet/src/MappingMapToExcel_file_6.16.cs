/*
 * Builds, on demand, the element content for one part of an XML-to-XML mapping, using lazy
 * sequences whose enumerators compute each item only when MoveNext is called. Most sequence
 * classes capture values in their constructor and, when enumerated, yield two attribute nodes
 * followed by one text item. seq134_join walks the input in twelve consecutive blocks. For every
 * node a block finds, it yields a new element whose content is one of these three-item sequences.
 * Each enumerator keeps its progress in a 'state' integer and its yield count in 'pos'; inner
 * enumerators are released as each block finishes, or by Dispose.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : global::Altova.TraceProvider
	{
		private partial class seq128_seq_ : global::System.Collections.IEnumerable
		{
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Returns the item stored by the most recent MoveNext that returned true. MoveNext
				/// never clears it, so after enumeration ends it still holds the last item.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Yields exactly three items, one per call: the first captured attribute node, the
				/// second captured attribute node, then the constant text. The fourth call returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished. Every case returns, so the loop body runs at most
					// once per call and only serves to skip straight to false when state is
					// already 0.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The next state is written before returning, so the following
								// call resumes at the next item.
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
								// Setting state to 0 here makes the next call skip the loop and
								// return false, so the sequence ends after this third item.
								state = 0;
								current = @"LocalityOrArea";
								++pos;
								return true;
						}
					}
					// Reached only once state is 0; every later call also ends here.
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerators.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item content sequence: the two attribute nodes given to the constructor, followed
		/// by the text "Mobile". Each enumeration reads the fields again, so all enumerators of one
		/// instance yield the same node objects.
		/// </summary>
		private class seq129_seq_ : global::System.Collections.IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only stores the two nodes; no item is produced until an enumerator's MoveNext runs.
			/// </summary>
			public seq129_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				#region Constructor Body

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

				#endregion // Constructor Body
			}

			/// <summary>
			/// Every call returns a fresh enumerator starting at state 1, so repeated enumerations
			/// are independent. They share only the captured fields.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq129_seq_.Enumerator(this);
			}

			/// <summary>
			/// Three-state enumerator over the closure. The closure field lets it read the captured
			/// nodes at the moment each item is produced.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq129_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far. It is 0 before the first MoveNext and 3 after
				/// the sequence is exhausted.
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

				object current;

				int pos;

				/// <summary>
				/// The owning sequence, whose fields supply the first two items.
				/// </summary>
				MappingMapToExcel_file_6.seq129_seq_ closure;

				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first attribute node; 0 is the
				/// finished state.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Trace: call 1 moves state from 1 to 2, yields node one, pos=1. Call 2 yields
				/// node two, pos=2. Call 3 yields "Mobile", sets state 0, pos=3. Call 4 skips the
				/// loop and returns false.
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

							case 3:
								state = 0;
								current = @"Mobile";
								++pos;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Empty, because this enumerator holds no inner enumerator that needs releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item pattern as seq129_seq_, with "EMail" as the third item.
		/// </summary>
		private class seq130_seq_ : global::System.Collections.IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq130_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				#region Constructor Body

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

				#endregion // Constructor Body
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq130_seq_.Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq130_seq_ closure)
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

				object current;

				int pos;

				MappingMapToExcel_file_6.seq130_seq_ closure;

				int state = 1;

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
								// Constant text yielded last; it does not depend on the input
								// document.
								current = @"EMail";
								++pos;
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
		/// Same three-item pattern, with "StdCode" as the third item.
		/// </summary>
		private class seq131_seq_ : global::System.Collections.IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq131_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				#region Constructor Body

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

				#endregion // Constructor Body
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq131_seq_.Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq131_seq_ closure)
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

				object current;

				int pos;

				MappingMapToExcel_file_6.seq131_seq_ closure;

				int state = 1;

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
								current = @"StdCode";
								++pos;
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
		/// Same three-item pattern, with "Phone" as the third item.
		/// </summary>
		private class seq132_seq_ : global::System.Collections.IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq132_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				#region Constructor Body

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

				#endregion // Constructor Body
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq132_seq_.Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq132_seq_ closure)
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

				object current;

				int pos;

				MappingMapToExcel_file_6.seq132_seq_ closure;

				int state = 1;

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
								current = @"Phone";
								++pos;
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
		/// Same three-item pattern, with "Email2" as the third item.
		/// </summary>
		private class seq133_seq_ : global::System.Collections.IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq133_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				#region Constructor Body

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

				#endregion // Constructor Body
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq133_seq_.Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq133_seq_ closure)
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

				object current;

				int pos;

				MappingMapToExcel_file_6.seq133_seq_ closure;

				int state = 1;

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
								current = @"Email2";
								++pos;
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
		/// Concatenates twelve generated sequences into one. Each block takes nodes from the input,
		/// either its ITR6 children or the items of a filter sequence, and wraps each node in a new
		/// element named var3_create_qname.
		/// </summary>
		private class seq134_join : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence that every block tests with Exists before it starts. If the input is
			/// empty, every block is skipped and nothing is yielded.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// The same element name is used for every element this sequence yields, whichever
			/// block produced it.
			/// </summary>
			private global::Altova.Types.QName var3_create_qname;

			/// <summary>
			/// The var4…var27 attribute nodes are used one per block, as the first item of that
			/// block's content. var5 is shared: every block passes it as the second item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var4_create_attribute_qname;

			private global::Altova.Mapforce.IMFNode var5_create_attribute_qname;

			private global::Altova.Mapforce.IMFNode var7_create_attribute_qname;

			private global::Altova.Mapforce.IMFNode var9_create_attribute_qname;

			private global::Altova.Mapforce.IMFNode var11_create_attribute_qname;

			private global::Altova.Mapforce.IMFNode var13_create_attribute_qname;

			private global::Altova.Mapforce.IMFNode var15_create_attribute_qname;

			private global::Altova.Mapforce.IMFNode var17_create_attribute_qname;

			private global::Altova.Mapforce.IMFNode var19_create_attribute_qname;

			private global::Altova.Mapforce.IMFNode var21_create_attribute_qname;

			private global::Altova.Mapforce.IMFNode var23_create_attribute_qname;

			private global::Altova.Mapforce.IMFNode var25_create_attribute_qname;

			private global::Altova.Mapforce.IMFNode var27_create_attribute_qname;

			/// <summary>
			/// Only stores its arguments. No filtering or element creation happens until
			/// enumeration.
			/// </summary>
			public seq134_join(global::System.Collections.IEnumerable var1_filter_elements_qname, global::Altova.Types.QName var3_create_qname, global::Altova.Mapforce.IMFNode var4_create_attribute_qname, global::Altova.Mapforce.IMFNode var5_create_attribute_qname, global::Altova.Mapforce.IMFNode var7_create_attribute_qname, global::Altova.Mapforce.IMFNode var9_create_attribute_qname, global::Altova.Mapforce.IMFNode var11_create_attribute_qname, global::Altova.Mapforce.IMFNode var13_create_attribute_qname, global::Altova.Mapforce.IMFNode var15_create_attribute_qname, global::Altova.Mapforce.IMFNode var17_create_attribute_qname, global::Altova.Mapforce.IMFNode var19_create_attribute_qname, global::Altova.Mapforce.IMFNode var21_create_attribute_qname, global::Altova.Mapforce.IMFNode var23_create_attribute_qname, global::Altova.Mapforce.IMFNode var25_create_attribute_qname, global::Altova.Mapforce.IMFNode var27_create_attribute_qname)
			{
				#region Constructor Body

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
				this.var27_create_attribute_qname = var27_create_attribute_qname;

				#endregion // Constructor Body
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator begins at the first block with all inner enumerators null, so
				// each pass re-runs every Exists check and filter.
				return new MappingMapToExcel_file_6.seq134_join.Enumerator(this);
			}

			/// <summary>
			/// Resumable state machine: each MoveNext continues from the label recorded in 'state'.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq134_join closure)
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

				object current;

				int pos;

				MappingMapToExcel_file_6.seq134_join closure;

				/// <summary>
				/// The twelve enumerator fields each belong to one block. A field is non-null only
				/// while its block is being walked; it is disposed and set to null when that block
				/// ends.
				/// </summary>
				global::System.Collections.IEnumerator var2_filter_elements_qname;

				global::System.Collections.IEnumerator var6_filter;

				global::System.Collections.IEnumerator var8_filter;

				global::System.Collections.IEnumerator var10_filter_elements_qname;

				global::System.Collections.IEnumerator var12_filter_elements_qname;

				global::System.Collections.IEnumerator var14_filter_elements_qname;

				global::System.Collections.IEnumerator var16_filter_elements_qname;

				global::System.Collections.IEnumerator var18_filter;

				global::System.Collections.IEnumerator var20_filter_elements_qname;

				global::System.Collections.IEnumerator var22_filter;

				global::System.Collections.IEnumerator var24_filter;

				global::System.Collections.IEnumerator var26_filter;

				/// <summary>
				/// States come in groups per block. For the first block, 3 means resume inside its
				/// loop, 4 means dispose it, and 6 means start the next block. Later blocks repeat
				/// this five states higher (8/9/11, 13/14/16, …, up to 58/59).
				/// </summary>
				int state = 1;

				/// <summary>
				/// Each call either yields one new element and returns true, or advances through
				/// the remaining blocks until one yields or all are done. Empty blocks cost no
				/// return.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// State 1 (a fresh enumerator) breaks out of the switch and falls
								// into the first block's setup below.
								break;

							case 3:
								// Each case jumps back to the label recorded when the enumerator
								// last returned or stopped, resuming mid-block without repeating
								// setup.
								goto L0;

							case 4:
								goto L1;

							case 6:
								goto L2;

							case 8:
								goto L3;

							case 9:
								goto L4;

							case 11:
								goto L5;

							case 13:
								goto L6;

							case 14:
								goto L7;

							case 16:
								goto L8;

							case 18:
								goto L9;

							case 19:
								goto L10;

							case 21:
								goto L11;

							case 23:
								goto L12;

							case 24:
								goto L13;

							case 26:
								goto L14;

							case 28:
								goto L15;

							case 29:
								goto L16;

							case 31:
								goto L17;

							case 33:
								goto L18;

							case 34:
								goto L19;

							case 36:
								goto L20;

							case 38:
								goto L21;

							case 39:
								goto L22;

							case 41:
								goto L23;

							case 43:
								goto L24;

							case 44:
								goto L25;

							case 46:
								goto L26;

							case 48:
								goto L27;

							case 49:
								goto L28;

							case 51:
								goto L29;

							case 53:
								goto L30;

							case 54:
								goto L31;

							case 56:
								goto L32;

							case 58:
								goto L33;

							case 59:
								goto L34;

							default:
								// Any other state value loops back to the switch with that state
								// unchanged.
								continue;
						}
						// State is set before any work so that it already names the first block's
						// resume point.
						state = 3;
						// If the input is empty, the first block is skipped entirely and control
						// goes straight to the second block's start.
						if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 6;
							goto L2;
						}
						// Only the first input item is searched, for child elements named ITR6 in
						// the given namespace. Any further input items do not feed this block.
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: ;
						state = 3;
						// Re-entered through state 3 on each later call, so this MoveNext walks
						// the ITR6 children one per outer call.
						if (!var2_filter_elements_qname.MoveNext())
						{
							// Exhausted. State 4 is overwritten at L1 before any return, so it
							// only marks the switch to clean-up.
							state = 4;
						}
						else
						{
							// Builds one element per ITR6 node. Its content is var4's node, var5's
							// node, then the residence text derived from that node by seq135_seq_.
							current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq135_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (global::Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current));
							++pos;
							return true;
						}
						// Clean-up runs before the next block opens its own enumerator, so at most
						// one block enumerator is live at a time.
						L1: ;
						state = 6;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						L2: ;
						state = 8;
						if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 11;
							goto L5;
						}
						// Unlike the ITR6 blocks, this one hands the whole input sequence to
						// seq136_filter. The nodes it yields become the third content argument.
						var6_filter = new MappingMapToExcel_file_6.seq136_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L3: ;
						state = 8;
						if (!var6_filter.MoveNext())
						{
							state = 9;
						}
						else
						{
							// Same wrapping step as the first block, with var7's node as the first
							// attribute and seq137_seq_ as the content.
							current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq137_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (global::Altova.Mapforce.IMFNode) var6_filter.Current));
							++pos;
							return true;
						}
						L4: ;
						state = 11;
						global::Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
						var6_filter = null;
						L5: ;
						state = 13;
						// Each block repeats the emptiness test on the same input, so an empty
						// input cascades through every goto to the final return false.
						if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 16;
							goto L8;
						}
						// Third block: a seq138_filter over the whole input. Its items are wrapped
						// with var9's node.
						var8_filter = new MappingMapToExcel_file_6.seq138_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L6: ;
						state = 13;
						if (!var8_filter.MoveNext())
						{
							state = 14;
						}
						else
						{
							current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq139_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (global::Altova.Mapforce.IMFNode) var8_filter.Current));
							++pos;
							return true;
						}
						L7: ;
						state = 16;
						global::Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
						var8_filter = null;
						L8: ;
						state = 18;
						if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 21;
							goto L11;
						}
						// The fourth, fifth, sixth, seventh and ninth blocks repeat the first
						// block's ITR6 search on the first input item. Each pairs the matches with
						// a different attribute node and content class.
						var10_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L9: ;
						state = 18;
						if (!var10_filter_elements_qname.MoveNext())
						{
							state = 19;
						}
						else
						{
							// For example, if the first input item has two ITR6 children, this
							// block yields two elements and pos grows by 2.
							current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq140_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (global::Altova.Mapforce.IMFNode) var10_filter_elements_qname.Current));
							++pos;
							return true;
						}
						L10: ;
						state = 21;
						global::Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
						var10_filter_elements_qname = null;
						L11: ;
						state = 23;
						if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 26;
							goto L14;
						}
						var12_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L12: ;
						state = 23;
						if (!var12_filter_elements_qname.MoveNext())
						{
							state = 24;
						}
						else
						{
							current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq141_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (global::Altova.Mapforce.IMFNode) var12_filter_elements_qname.Current));
							++pos;
							return true;
						}
						L13: ;
						state = 26;
						global::Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
						var12_filter_elements_qname = null;
						L14: ;
						state = 28;
						if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 31;
							goto L17;
						}
						var14_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L15: ;
						state = 28;
						if (!var14_filter_elements_qname.MoveNext())
						{
							state = 29;
						}
						else
						{
							current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq142_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (global::Altova.Mapforce.IMFNode) var14_filter_elements_qname.Current));
							++pos;
							return true;
						}
						L16: ;
						state = 31;
						global::Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
						var14_filter_elements_qname = null;
						L17: ;
						state = 33;
						if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 36;
							goto L20;
						}
						var16_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L18: ;
						state = 33;
						if (!var16_filter_elements_qname.MoveNext())
						{
							state = 34;
						}
						else
						{
							current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq143_seq_(closure.var17_create_attribute_qname, closure.var5_create_attribute_qname, (global::Altova.Mapforce.IMFNode) var16_filter_elements_qname.Current));
							++pos;
							return true;
						}
						L19: ;
						state = 36;
						global::Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
						var16_filter_elements_qname = null;
						L20: ;
						state = 38;
						if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 41;
							goto L23;
						}
						// Seventh block: a seq144_filter over the whole input, wrapped with
						// var19's node and seq145_seq_.
						var18_filter = new MappingMapToExcel_file_6.seq144_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L21: ;
						state = 38;
						if (!var18_filter.MoveNext())
						{
							state = 39;
						}
						else
						{
							current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq145_seq_(closure.var19_create_attribute_qname, closure.var5_create_attribute_qname, (global::Altova.Mapforce.IMFNode) var18_filter.Current));
							++pos;
							return true;
						}
						L22: ;
						state = 41;
						global::Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
						var18_filter = null;
						L23: ;
						state = 43;
						if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 46;
							goto L26;
						}
						var20_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L24: ;
						state = 43;
						if (!var20_filter_elements_qname.MoveNext())
						{
							state = 44;
						}
						else
						{
							current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq146_seq_(closure.var21_create_attribute_qname, closure.var5_create_attribute_qname, (global::Altova.Mapforce.IMFNode) var20_filter_elements_qname.Current));
							++pos;
							return true;
						}
						L25: ;
						state = 46;
						global::Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
						var20_filter_elements_qname = null;
						L26: ;
						state = 48;
						if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 51;
							goto L29;
						}
						// Tenth and eleventh blocks use seq147_filter and seq149_filter, again
						// over the whole input.
						var22_filter = new MappingMapToExcel_file_6.seq147_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L27: ;
						state = 48;
						if (!var22_filter.MoveNext())
						{
							state = 49;
						}
						else
						{
							current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq148_seq_(closure.var23_create_attribute_qname, closure.var5_create_attribute_qname, (global::Altova.Mapforce.IMFNode) var22_filter.Current));
							++pos;
							return true;
						}
						L28: ;
						state = 51;
						global::Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
						var22_filter = null;
						L29: ;
						state = 53;
						if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 56;
							goto L32;
						}
						var24_filter = new MappingMapToExcel_file_6.seq149_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L30: ;
						state = 53;
						if (!var24_filter.MoveNext())
						{
							state = 54;
						}
						else
						{
							current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq150_seq_(closure.var25_create_attribute_qname, closure.var5_create_attribute_qname, (global::Altova.Mapforce.IMFNode) var24_filter.Current));
							++pos;
							return true;
						}
						L31: ;
						state = 56;
						global::Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
						var24_filter = null;
						L32: ;
						state = 58;
						// The last block has no next block. If the input is empty, the state
						// becomes finished and false is returned directly.
						if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 0;
							return false;
						}
						// Twelfth block: a seq151_filter over the whole input, wrapped with
						// var27's node and seq152_seq_.
						var26_filter = new MappingMapToExcel_file_6.seq151_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L33: ;
						state = 58;
						if (!var26_filter.MoveNext())
						{
							state = 59;
						}
						else
						{
							current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq152_seq_(closure.var27_create_attribute_qname, closure.var5_create_attribute_qname, (global::Altova.Mapforce.IMFNode) var26_filter.Current));
							++pos;
							return true;
						}
						L34: ;
						// After the last block is exhausted, the state is set to finished before
						// clean-up, so any later call returns false at once.
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
						var26_filter = null;
						return false;
					}
					// Reached when MoveNext is called with state already 0.
					return false;
				}

				/// <summary>
				/// Releases all twelve inner enumerators, whichever block was active. Disposing
				/// before enumeration ends releases the open block; the others are already null.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
					var10_filter_elements_qname = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
					var12_filter_elements_qname = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
					var14_filter_elements_qname = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
					var20_filter_elements_qname = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
				}
			}
		}

		/// <summary>
		/// Three-item content for the first block's elements. It yields the two attribute nodes,
		/// then a string read from the ITR6 node passed as var3_current.
		/// </summary>
		private class seq135_seq_ : global::System.Collections.IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The ITR6 element yielded by the first block's FilterElements enumerator. It is the
			/// starting point for the path walked by the third item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Captures the current ITR6 node at element-creation time. Later advances of the outer
			/// enumerator do not change it.
			/// </summary>
			public seq135_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				#region Constructor Body

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;

				#endregion // Constructor Body
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq135_seq_.Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq135_seq_ closure)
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

				object current;

				int pos;

				MappingMapToExcel_file_6.seq135_seq_ closure;

				int state = 1;

				/// <summary>
				/// Same three-call pattern as the other content sequences. Only the third item is
				/// computed from input data, and only at the moment it is requested.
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

							// Unlike the constant-text sequences, the third item here is looked up
							// in the document. Only this step depends on var3_current.
							case 3:
								state = 0;
								// Descends PartA_GEN1, then OrgFirmInfo, then Address, then
								// ResidenceNo, all in the Corpmaster namespace. At each level only
								// the first matching child is kept, and the final node is
								// converted to its string value.
								current = global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ResidenceNo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"Address", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"OrgFirmInfo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								++pos;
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
