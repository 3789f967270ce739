/*
 * Lazily builds output element nodes from an input XML tree as enumerable sequences. One sequence
 * yields a fixed group of header elements with the labels "NameOfEntity", "Address" and
 * "TotalInvest". A filter selects ITR2 elements that contain a ScheduleFA child. A join sequence
 * turns one current source node into a row of elements holding text read from its child fields.
 * Each sequence class stores its inputs in constructor fields, and GetEnumerator returns a new
 * Enumerator that reads them through its closure field. Each MoveNext is a small state machine:
 * state 1 starts, each case chooses the next state before yielding, and state 0 ends the sequence.
 */
using System;
using Altova;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq1711_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// Yields exactly six items in a fixed order. The first three are nodes already
				/// built and held by the closure. The last three are new elements that all share
				/// the qualified name var4_create_qname. Their content comes from seq1712, seq1713
				/// and seq1714, which all share the attribute var5 but differ in their second
				/// attribute and label.
				/// </summary>
				public bool MoveNext()
				{
				
					// Every case returns, so the loop body runs at most once per call. Once state
					// reaches 0, the loop is skipped and the call falls through to return false.
					while (state != 0)
					{
						switch (state)
						{
							// The next state is stored before returning, so the following MoveNext
							// call resumes at the next item. On the first call state is 1, current
							// becomes var1_create_element_qname and pos becomes 1.
							case 1:
								{
									state = 2;
									current = closure.var1_create_element_qname;
									pos++;
									return true;
								}
							case 2:
								{
									state = 3;
									current = closure.var2_create_element_qname;
									pos++;
									return true;
								}
							case 3:
								{
									state = 4;
									current = closure.var3_create_element_qname;
									pos++;
									return true;
								}
							case 4:
								{
									state = 5;
									// CreateElement takes a sequence object as its content. The
									// attributes and the label text are produced only when that
									// sequence is enumerated, not at this point.
									current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq1712_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname));
									pos++;
									return true;
								}
							case 5:
								{
									state = 6;
									current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq1713_seq_(closure.var5_create_attribute_qname, closure.var7_create_attribute_qname));
									pos++;
									return true;
								}
							case 6:
								{
									// Setting state to 0 here makes this sixth item the last one.
									// The next call skips the loop and reports the end.
									state = 0;
									current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq1714_seq_(closure.var5_create_attribute_qname, closure.var8_create_attribute_qname));
									pos++;
									return true;
								}
						}
					}
					// Reached only when state is 0, that is, after all six items or on a call
					// after the end.
					return false;
				}
				
				/// <summary>
				/// Nothing is released here, because this enumerator only hands out values held by
				/// the closure and builds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for the first header element: two attribute nodes followed by the text
		/// "NameOfEntity". seq1713 and seq1714 have the same shape and differ only in the text they
		/// yield.
		/// </summary>
		private class seq1712_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Both attribute nodes are stored as given and yielded as the same instances, so any
			/// element built from this sequence receives these exact node objects.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1712_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator that starts at state 1, so the sequence can be
			/// walked again from the start and separate walks don't affect each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				/// <summary>
				/// Counts the items returned so far. After all three items of this sequence, pos is
				/// 3.
				/// </summary>
				private int pos;
				private seq1712_seq_ closure;
				/// <summary>
				/// State 1 means nothing has been yielded yet. The values 2 and 3 pick the next
				/// item, and 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1712_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reports how many items MoveNext has produced, which is the one-based index of
				/// Current.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Yields three items: the two stored attribute nodes and then a plain string. The
				/// string becomes the element's text content alongside the attributes.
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
									pos++;
									return true;
								}
							case 2:
								{
									state = 3;
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								}
							case 3:
								{
									state = 0;
									// This fixed label is the text of the first header element.
									// The second item of this sequence is the attribute that tells
									// the three header elements apart.
									current = "NameOfEntity";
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
		/// Content for the second header element, with the same layout as seq1712. Its two
		/// attribute nodes come from the caller and its text is "Address".
		/// </summary>
		private class seq1713_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1713_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1713_seq_ closure;
				private int state = 1;

				public Enumerator(seq1713_seq_ closure)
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
									pos++;
									return true;
								}
							case 2:
								{
									state = 3;
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								}
							case 3:
								{
									state = 0;
									// The last item is the fixed label, so the element built from
									// this sequence gets the text "Address" after its two
									// attributes.
									current = "Address";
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
		/// Content for the third header element. It yields two caller-supplied attribute nodes and
		/// then the text "TotalInvest".
		/// </summary>
		private class seq1714_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1714_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1714_seq_ closure;
				private int state = 1;

				public Enumerator(seq1714_seq_ closure)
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
									pos++;
									return true;
								}
							case 2:
								{
									state = 3;
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								}
							case 3:
								{
									state = 0;
									// Like the other header sequences, the literal is yielded
									// last, after both attributes.
									current = "TotalInvest";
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
		/// Filters the ITR2 children of the first node of the given sequence. It keeps only those
		/// that have at least one ScheduleFA child, and it yields them lazily one per MoveNext
		/// call.
		/// </summary>
		private class seq1715_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used. It is read in state 1 and cast to
			/// IMFNode, so that item must be a node.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1715_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1715_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR2 children. It is kept as a field so that its
				/// position survives between MoveNext calls, and it is released in state 3 or in
				/// Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1715_filter closure)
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

				/// <summary>
				/// States: 1 creates the inner enumerator once, 2 scans forward for the next
				/// matching child, and 3 releases the inner enumerator and ends. For children A
				/// (with ScheduleFA), B (without) and C (with), the calls yield A, then C, then
				/// return false.
				/// </summary>
				public bool MoveNext()
				{
				
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The ITR2 child list is computed only on the first MoveNext call,
								// not in the constructor. Creating the enumerator alone does no
								// work on the input tree.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								// Goes straight into the scan so the first call can already return
								// a match, instead of returning without an item.
								goto case 2;
							case 2:
								while (true)
								{
									// The state stays 2 while scanning, so a later call re-enters
									// this loop and continues from the child after the one last
									// yielded.
									state = 2;
									// When the inner children run out, control jumps to the
									// cleanup state rather than returning here, so the inner
									// enumerator is always released on normal completion.
									if (!var2_filter_elements_qname.MoveNext())
									{
										{
											state = 3;
											goto case 3;
										}
									}
									
									// Children with no ScheduleFA element are skipped with
									// continue. Only a child that has at least one ScheduleFA
									// child breaks out to be yielded.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) continue;
									break;
								}
								{
									// The matching child is yielded as is, without copying. pos
									// counts only matches, so for the A, B, C example pos ends at
									// 2.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							case 3:
								// State 0 makes any further MoveNext calls return false without
								// touching the released enumerator.
								state = 0;
								// The field is nulled after disposal, so the inner enumerator is
								// not disposed twice through this path.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when a caller stops before the end of the
				/// sequence, which state 3 would otherwise have done.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Builds one row of output elements from a single source node, var4_current. Every element
		/// uses the same qualified name var1_create_qname. Each one has a column-specific
		/// attribute, the shared attribute var3, and text read from one child field of the current
		/// node.
		/// </summary>
		private class seq1716_join : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The second attribute of every element in the row. It is passed unchanged as the
			/// second argument to each of seq1717 through seq1722.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The source node whose child elements supply the text of each cell. The
			/// NatureOfEntity check in state 3 also reads it.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			
			public seq1716_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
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
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1716_join closure;
				private int state = 1;

				public Enumerator(seq1716_join closure)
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

				/// <summary>
				/// Yields five or six elements. They are, in order: CountryName, CountryCode,
				/// NatureOfEntity (only if the current node has that child), NameOfEntity,
				/// AddressOfEntity and TotalInvestment. A node without NatureOfEntity gives five
				/// items, and pos ends at 5.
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
									// State 2 is set first, so the next call builds the
									// CountryCode element. This first element reads the
									// CountryName child.
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1717_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
									pos++;
									return true;
								}
							case 2:
								{
									state = 3;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1718_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
									pos++;
									return true;
								}
							case 3:
								// The state numbers jump from 3 to 6, and no case 4 or 5 exists.
								// Setting 6 before the check means that both the skip path and the
								// yield path continue with the NameOfEntity element.
								state = 6;
								// The NatureOfEntity element is emitted only when the current node
								// has at least one NatureOfEntity child. Otherwise this call moves
								// straight on to the next element without returning an empty one.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatureOfEntity", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
								{
									state = 6;
									goto case 6;
								}
								{
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1719_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
									pos++;
									return true;
								}
							// Reached either by the goto from state 3 or by the next call after
							// the NatureOfEntity element was yielded.
							case 6:
								{
									state = 7;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1720_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
									pos++;
									return true;
								}
							case 7:
								{
									state = 8;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1721_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
									pos++;
									return true;
								}
							case 8:
								{
									// The TotalInvestment element is the final item of the row,
									// and state 0 ends the sequence after it.
									state = 0;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1722_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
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
		/// Cell content built from the CountryName child of the given node. It yields two
		/// attributes and then that child's text.
		/// </summary>
		private class seq1717_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1717_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1717_seq_ closure;
				private int state = 1;

				public Enumerator(seq1717_seq_ closure)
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
									pos++;
									return true;
								}
							case 2:
								{
									state = 3;
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								}
							case 3:
								{
									state = 0;
									// Only the first CountryName child is read, and its node text
									// becomes the cell text.
									current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Cell content built from the CountryCode child of the given node. It follows the same
		/// attribute, attribute, text order as seq1717.
		/// </summary>
		private class seq1718_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1718_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1718_seq_ closure;
				private int state = 1;

				public Enumerator(seq1718_seq_ closure)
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
									pos++;
									return true;
								}
							case 2:
								{
									state = 3;
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								}
							case 3:
								{
									state = 0;
									// Uses the text of the first CountryCode child of
									// var3_current.
									current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Cell content built from the NatureOfEntity child. The join yields this element only
		/// after it has checked that such a child exists.
		/// </summary>
		private class seq1719_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1719_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1719_seq_ closure;
				private int state = 1;

				public Enumerator(seq1719_seq_ closure)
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
									pos++;
									return true;
								}
							case 2:
								{
									state = 3;
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								}
							case 3:
								{
									state = 0;
									// Because the caller checks first, this First call always sees
									// at least one NatureOfEntity child when reached through
									// seq1716_join.
									current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatureOfEntity", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Cell content built from the NameOfEntity child of the given node.
		/// </summary>
		private class seq1720_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1720_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1720_seq_ closure;
				private int state = 1;

				public Enumerator(seq1720_seq_ closure)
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
									pos++;
									return true;
								}
							case 2:
								{
									state = 3;
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								}
							case 3:
								{
									state = 0;
									// The text of the first NameOfEntity child becomes the third
									// item of this sequence.
									current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameOfEntity", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Cell content built from the AddressOfEntity child of the given node.
		/// </summary>
		private class seq1721_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1721_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1721_seq_ closure;
				private int state = 1;

				public Enumerator(seq1721_seq_ closure)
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
									pos++;
									return true;
								}
							case 2:
								{
									state = 3;
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								}
							case 3:
								{
									state = 0;
									// The text of the first AddressOfEntity child becomes the cell
									// text.
									current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressOfEntity", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Cell content built from the TotalInvestment child. Unlike the other cells, its text is
		/// converted through several numeric types before being yielded.
		/// </summary>
		private class seq1722_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1722_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1722_seq_ closure;
				private int state = 1;

				public Enumerator(seq1722_seq_ closure)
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
									pos++;
									return true;
								}
							case 2:
								{
									state = 3;
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								}
							case 3:
								{
									state = 0;
									// The child's text is parsed as a decimal, converted to an
									// integer, then to an unsigned long and back to a decimal, and
									// finally written as a string. The cell therefore holds a
									// whole-number form of the value. For example, text "1500"
									// goes through each step as 1500 and comes out as "1500".
									current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalInvestment", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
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

		private partial class seq1723_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Inputs captured for the join. The QName fields name elements to create, while the
			/// IMFNode fields are prebuilt element and attribute nodes.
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
			/// The only sequence-typed input here. The other fields hold single nodes or names, so
			/// this one is the only input that can supply many items.
			/// </summary>
			private System.Collections.IEnumerable var10_filter_elements_qname;
			/// <summary>
			/// The numbers jump from 10 to 13. The names var11_filter and
			/// var12_filter_elements_qname are used for enumerator fields on the Enumerator
			/// instead.
			/// </summary>
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			
			/// <summary>
			/// The constructor only stores its arguments. No element is built and no sequence is
			/// enumerated until GetEnumerator and MoveNext are called.
			/// </summary>
			public seq1723_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_element_qname, System.Collections.IEnumerable var10_filter_elements_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname)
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

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1723_join closure;
				/// <summary>
				/// An enumerator kept on the Enumerator, so its position persists from one MoveNext
				/// call to the next for this walk only.
				/// </summary>
				private System.Collections.IEnumerator var11_filter;
				/// <summary>
				/// A second enumerator field that also persists between calls. Each Enumerator
				/// instance has its own, so separate walks over the same join don't share a
				/// position.
				/// </summary>
				private System.Collections.IEnumerator var12_filter_elements_qname;
				/// <summary>
				/// Starts at 1, like the other enumerators in this file. State 0 marks the end.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1723_join closure)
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
			}
		}
	}
}
