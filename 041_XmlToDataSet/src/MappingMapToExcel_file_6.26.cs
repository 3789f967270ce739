/*
 * Builds lazily evaluated sequences that supply element content for a mapping from a source XML
 * document into spreadsheet-style output. Each `seq_` class shown here yields three items in fixed
 * order: two attribute nodes captured by its constructor, then a text value, which is either a
 * literal column label or a string read from the source. `seq258_join` makes eight passes over the
 * ITR6 children of its input's first node, one pass per output group, and turns each matched node
 * into an element named by one shared QName. The element's content comes from a `seq_` class built
 * around that node, and `seq261_filter` narrows one pass to nodes that carry AuditInfo data. All
 * progress lives in each enumerator's `state`, `pos` and `current` fields, so every
 * `GetEnumerator` call starts an independent pass over the captured constructor values.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq251_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items yielded so far. Each successful `MoveNext` increments it, so it
				/// reads 1 after the first attribute and 3 after the label.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Holds the item from the latest successful `MoveNext`. A `MoveNext` that returns
				/// false leaves it unchanged.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Three-step state machine. State 1 yields the first attribute node, state 2 the
				/// second, and state 3 the label, after which state becomes 0. A full pass
				/// therefore gives attribute, attribute, "AuditorName", and the fourth call returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case below returns, so the loop body runs at most once per call. It
					// only serves to stop at once when `state` is already 0.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The attribute nodes come from the enclosing sequence object, so
								// every enumerator over the same instance yields the same node
								// objects.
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
								// The third item is a plain string rather than a node, so whatever
								// consumes this sequence receives mixed node and string items.
								current = "AuditorName";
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
		/// Same three-item shape as the previous sequence (two attribute nodes, then a label),
		/// ending with the literal "AuditorMemNo".
		/// </summary>
		private class seq252_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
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
				/// Yields attribute 1, attribute 2, then "AuditorMemNo". Once `state` reaches 0,
				/// every further call returns false.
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
								current = "AuditorMemNo";
								pos++;
								return true;
						}
					}
					return false;
				}

				private int pos;
				private seq252_seq_ closure;
				private object current;
				/// <summary>
				/// Starts at 1 so the first `MoveNext` yields the first attribute. 0 is the
				/// exhausted state that the loop condition tests for.
				/// </summary>
				private int state = 1;

				public Enumerator(seq252_seq_ closure) { this.closure = closure; }

				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Stores the two attribute nodes that every enumerator over this instance yields as
			/// its first two items.
			/// </summary>
			public seq252_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call builds a new enumerator with its own `state` and `pos`, so several passes
			/// over one instance do not interfere.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Two attribute nodes followed by the literal label "AuditFirmName". Otherwise identical
		/// in structure to the sibling label sequences.
		/// </summary>
		private class seq253_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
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
				/// Same three-state walk as the other label sequences: state 1, then 2, then 3,
				/// then 0, yielding three items and then false.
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
								current = "AuditFirmName";
								pos++;
								return true;
						}
					}
					return false;
				}

				private int pos;
				private seq253_seq_ closure;
				private object current;
				private int state = 1;

				public Enumerator(seq253_seq_ closure) { this.closure = closure; }

				public void Dispose()
				{
				}
			}
			public seq253_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Two attribute nodes followed by the literal label "AuditFirmPAN".
		/// </summary>
		private class seq254_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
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
				/// Yields attribute 1, attribute 2, then the label. `pos` ends at 3.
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
								current = "AuditFirmPAN";
								pos++;
								return true;
						}
					}
					return false;
				}

				private int pos;
				private seq254_seq_ closure;
				private object current;
				private int state = 1;

				public Enumerator(seq254_seq_ closure) { this.closure = closure; }

				public void Dispose()
				{
				}
			}
			public seq254_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Two attribute nodes followed by the literal label "AuditDate".
		/// </summary>
		private class seq255_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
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
				/// Yields the three items in order. After that the while condition fails and the
				/// call returns false.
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
								current = "AuditDate";
								pos++;
								return true;
						}
					}
					return false;
				}

				private int pos;
				private seq255_seq_ closure;
				private object current;
				private int state = 1;

				public Enumerator(seq255_seq_ closure) { this.closure = closure; }

				public void Dispose()
				{
				}
			}
			public seq255_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Two attribute nodes followed by the literal label "PrevYrMemPartChange".
		/// </summary>
		private class seq256_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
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
				/// Yields attribute 1, attribute 2, then the label. `state` 0 marks the end.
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
								current = "PrevYrMemPartChange";
								pos++;
								return true;
						}
					}
					return false;
				}

				private int pos;
				private seq256_seq_ closure;
				private object current;
				private int state = 1;

				public Enumerator(seq256_seq_ closure) { this.closure = closure; }

				public void Dispose()
				{
				}
			}
			public seq256_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Two attribute nodes followed by a literal label string, passed through unchanged as the
		/// third item.
		/// </summary>
		private class seq257_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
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
				/// Three-state walk identical to the other label sequences; only the final string
				/// differs.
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
								current = "92EFlag";
								pos++;
								return true;
						}
					}
					return false;
				}

				private int pos;
				private seq257_seq_ closure;
				private object current;
				private int state = 1;

				public Enumerator(seq257_seq_ closure) { this.closure = closure; }

				public void Dispose()
				{
				}
			}
			public seq257_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Concatenates eight groups of created elements into one lazy sequence. Every element has
		/// the name `var3_create_qname`, and its content is a `seq_` sequence built from one
		/// matched source node plus that group's attribute nodes.
		/// </summary>
		private class seq258_join : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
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
				/// Each group follows one pattern: a setup state, a yield state, and a cleanup
				/// state. Setup checks that the input has any node, skipping to the next group's
				/// setup if it has none, and otherwise opens that group's enumerator. The yield
				/// state emits one element per item. Cleanup disposes the enumerator and moves on.
				/// Example: with an empty input, states run 1→6→11→16→21→26→31→36 and the call
				/// returns false with no items. With two ITR6 children, group one yields two
				/// elements before group two starts.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								  // `state` is set before the emptiness check so that the normal
								  // path continues into the yield state. The early exit overrides
								  // it.
								  state = 3;
								  // An empty input skips this group entirely and goes straight to
								  // the next group's setup.
								  if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 6; break; }
								  // Only the first node of the input is searched; its ITR6
								  // children are the items of this group.
								  var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								  break;
							case 3:
								  if (!var2_filter_elements_qname.MoveNext()) { state = 4; break; }
								  // One output element per ITR6 child. Its content is two
								  // attribute nodes (`var4`, `var5`) followed by a text value read
								  // from that child.
								  current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq259_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var2_filter_elements_qname.Current));
								  pos++;
								  return true;
							case 4:
								  state = 6;
								  // Nulling the field after disposal means the enumerator's own
								  // `Dispose` will not dispose this enumerator a second time.
								  MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								  break;
							case 6:
								  state = 8;
								  if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 11; break; }
								  // The second group repeats the same ITR6 lookup. It differs only
								  // in its content sequence and its first attribute node (`var7`).
								  var6_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								  break;
							case 8:
								  if (!var6_filter_elements_qname.MoveNext()) { state = 9; break; }
								  current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq260_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var6_filter_elements_qname.Current));
								  pos++;
								  return true;
							case 9:
								  state = 11;
								  MFEnumerator.Dispose(var6_filter_elements_qname); var6_filter_elements_qname = null;
								  break;
							case 11:
								  state = 13;
								  if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 16; break; }
								  // From this group on, the items come from filter sequences that
								  // receive the whole input rather than a direct child lookup.
								  var8_filter = new seq261_filter(closure.var1_filter_elements_qname).GetEnumerator();
								  break;
							case 13:
								  if (!var8_filter.MoveNext()) { state = 14; break; }
								  // Each node that passes `seq261_filter` becomes one element,
								  // with `var9` and `var5` as its attribute nodes.
								  current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq262_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var8_filter.Current));
								  pos++;
								  return true;
							case 14:
								  state = 16;
								  MFEnumerator.Dispose(var8_filter); var8_filter = null;
								  break;
							case 16:
								  state = 18;
								  if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 21; break; }
								  // Fourth group; its items come from `seq263_filter`, and its
								  // content pairs `var11` with `var5`.
								  var10_filter = new seq263_filter(closure.var1_filter_elements_qname).GetEnumerator();
								  break;
							case 18:
								  if (!var10_filter.MoveNext()) { state = 19; break; }
								  current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq264_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var10_filter.Current));
								  pos++;
								  return true;
							case 19:
								  state = 21;
								  MFEnumerator.Dispose(var10_filter); var10_filter = null;
								  break;
							case 21:
								  state = 23;
								  if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 26; break; }
								  // Fifth group; its items come from `seq265_filter`, and its
								  // content pairs `var13` with `var5`.
								  var12_filter = new seq265_filter(closure.var1_filter_elements_qname).GetEnumerator();
								  break;
							case 23:
								  if (!var12_filter.MoveNext()) { state = 24; break; }
								  current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq267_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var12_filter.Current));
								  pos++;
								  return true;
							case 24:
								  state = 26;
								  MFEnumerator.Dispose(var12_filter); var12_filter = null;
								  break;
							case 26:
								  state = 28;
								  if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 31; break; }
								  // Sixth group; its items come from `seq268_filter`, and its
								  // content pairs `var15` with `var5`.
								  var14_filter = new seq268_filter(closure.var1_filter_elements_qname).GetEnumerator();
								  break;
							case 28:
								  if (!var14_filter.MoveNext()) { state = 29; break; }
								  current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq269_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var14_filter.Current));
								  pos++;
								  return true;
							case 29:
								  state = 31;
								  MFEnumerator.Dispose(var14_filter); var14_filter = null;
								  break;
							case 31:
								  state = 33;
								  if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 36; break; }
								  var16_filter = new seq270_filter(closure.var1_filter_elements_qname).GetEnumerator();
								  break;
							case 33:
								  if (!var16_filter.MoveNext()) { state = 34; break; }
								  // This group alone passes the QName `var18_create_qname` as the
								  // second constructor argument, where the other groups pass the
								  // shared attribute node `var5`.
								  current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq271_seq_(closure.var17_create_attribute_qname, closure.var18_create_qname, (IMFNode)var16_filter.Current));
								  pos++;
								  return true;
							case 34:
								  state = 36;
								  MFEnumerator.Dispose(var16_filter); var16_filter = null;
								  break;
							case 36:
								  state = 38;
								  // Last group: with no following group to jump to, an empty input
								  // ends the whole sequence here.
								  if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 0; return false; }
								  var19_filter = new seq272_filter(closure.var1_filter_elements_qname).GetEnumerator();
								  break;
							case 38:
								  if (!var19_filter.MoveNext()) { state = 39; break; }
								  current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq273_seq_(closure.var20_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var19_filter.Current));
								  pos++;
								  return true;
							case 39:
								  // Final cleanup: `state` 0 makes any later call return false at
								  // once.
								  state = 0;
								  MFEnumerator.Dispose(var19_filter); var19_filter = null;
								  return false;
						}
					}
					return false;
				}

				private int pos;
				private seq258_join closure;
				private object current;
				/// <summary>
				/// One enumerator field per group. Each group disposes and nulls its own enumerator
				/// before the next group creates one, so at most one of these is open at a time.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private System.Collections.IEnumerator var6_filter_elements_qname;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var14_filter;
				private System.Collections.IEnumerator var16_filter;
				private System.Collections.IEnumerator var19_filter;
				private int state = 1;

				public Enumerator(seq258_join closure) { this.closure = closure; }

				/// <summary>
				/// Releases whichever group enumerator is still open when a consumer stops before
				/// the end. The fields of groups that have already finished are null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					MFEnumerator.Dispose(var6_filter_elements_qname); var6_filter_elements_qname = null;
					MFEnumerator.Dispose(var8_filter); var8_filter = null;
					MFEnumerator.Dispose(var10_filter); var10_filter = null;
					MFEnumerator.Dispose(var12_filter); var12_filter = null;
					MFEnumerator.Dispose(var14_filter); var14_filter = null;
					MFEnumerator.Dispose(var16_filter); var16_filter = null;
					MFEnumerator.Dispose(var19_filter); var19_filter = null;
				}
			}
			/// <summary>
			/// Captures the input sequence, the shared element name, and the attribute nodes for
			/// each group. `var5` is reused by every group except the seventh, which receives
			/// `var18` instead.
			/// </summary>
			public seq258_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Types.QName var18_create_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname)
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
				this.var18_create_qname = var18_create_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Types.QName var18_create_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
		}

		/// <summary>
		/// Yields two attribute nodes, then the string value of the LiableSec44AAflg element found
		/// under the matched source node.
		/// </summary>
		private class seq259_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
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
								// Reads the first PartA_GEN2For6 child of the matched node, then
								// that child's first LiableSec44AAflg child, and converts it to a
								// string. Any further matches at either level are ignored.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LiableSec44AAflg", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								pos++;
								return true;
						}
					}
					return false;
				}

				private int pos;
				private seq259_seq_ closure;
				private object current;
				private int state = 1;

				public Enumerator(seq259_seq_ closure) { this.closure = closure; }

				public void Dispose()
				{
				}
			}
			/// <summary>
			/// `var3_current` is the single source node that `seq258_join` matched for this
			/// element.
			/// </summary>
			public seq259_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Same shape as `seq259_seq_`, but the third item is read from LiableSec44ABflg instead.
		/// </summary>
		private class seq260_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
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
								// Same two-level first-match lookup as the sibling sequence: the
								// first PartA_GEN2For6 child, then its first LiableSec44ABflg
								// child, converted to a string.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LiableSec44ABflg", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								pos++;
								return true;
						}
					}
					return false;
				}

				private int pos;
				private seq260_seq_ closure;
				private object current;
				private int state = 1;

				public Enumerator(seq260_seq_ closure) { this.closure = closure; }

				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Stores the two attribute nodes and the matched source node for later reads in
			/// `MoveNext`.
			/// </summary>
			public seq260_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Yields those ITR6 children of the input's first node whose first PartA_GEN2For6 child
		/// contains at least one AuditInfo child.
		/// </summary>
		private class seq261_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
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
				/// State 1 opens the ITR6 child enumerator, state 2 tests and yields children one
				/// at a time, and state 3 disposes and ends. Unlike the label sequences, this loop
				/// really iterates, because state 2 skips non-matching children without returning.
				/// Example: for children X (has AuditInfo), Y (lacks it) and Z (has it), the
				/// sequence yields X then Z, and Position ends at 2.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// There is no emptiness check here. `seq258_join` only creates
								// this filter after `Exists` has confirmed that the input has a
								// node.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
								// A child failing the test is skipped: `break` leaves `state` at
								// 2, so the loop moves on to the next child in the same call.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) break;
								current = var2_filter_elements_qname.Current;

								pos++;
								return true;
							case 3:
								state = 0;
								// Disposing and nulling here leaves nothing for the enumerator's
								// own `Dispose` to release after a complete pass.
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								break;
						}
					}
					return false;
				}

				private int pos;
				private seq261_filter closure;
				private object current;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq261_filter closure) { this.closure = closure; }

				/// <summary>
				/// Covers a consumer that stops mid-pass, while the ITR6 child enumerator is still
				/// open.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			/// <summary>
			/// Keeps the whole input sequence; `MoveNext` only ever reads its first node.
			/// </summary>
			public seq261_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}
