/*
 * Builds lazily evaluated node sequences. Each one is an IEnumerable whose nested Enumerator is a
 * small state machine driven by MoveNext. Filters are stacked in threes. The innermost takes the
 * first input node, walks its ITR2 children and keeps those with a ScheduleVIA child. The middle
 * one keeps nodes whose first ScheduleVIA has a DeductUndChapVIA child, and the outer one keeps
 * nodes whose first DeductUndChapVIA has a given section child. The seq_ classes yield exactly
 * three items for one node: a supplied attribute, a new attribute holding "n", and a section value
 * converted to text. Nothing is evaluated until the first MoveNext call, and each GetEnumerator
 * call starts a fresh pass over the input.
 */
namespace XmlToDataSet
{
	using Altova.Types;
	using Convert = System.Convert;
	using System;
	using System.Collections;
	using Altova.Mapforce;

	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq297_filter : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Runs the same three-state loop as seq301_filter. State 1 opens the ITR2 children
				/// of the first input node, state 2 returns the next one that has a ScheduleVIA
				/// child, and state 3 releases the inner enumerator and ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					// Cases that only break out of the switch keep this loop running within one
					// call, so one MoveNext can pass over many rejected nodes before it returns.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first node of the input sequence is searched; any later
								// nodes in var1_filter_elements_qname are never looked at.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// Running out of children moves to state 3 instead of returning
								// here, so the inner enumerator is released before the first false
								// is returned.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Exists only asks whether at least one ScheduleVIA child is
								// present, so a node with several passes the same as one with
								// exactly one and is returned once.
								if ((bool)(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									// pos counts returned items, so Position is 1 after the first
									// match and grows by one per match.
									++pos;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null; 
								// With state 0 every later MoveNext skips the loop entirely and
								// returns false.
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Lets a caller stop early by releasing the inner enumerator even if the sequence
				/// was not run to its end; state is left unchanged.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null; 
				}
			}
		}

		/// <summary>
		/// Fixed three-item sequence for one context node: the supplied attribute, a new attribute
		/// named by var2_create_qname with value "n", and the text of the Section80CCDEmployeeOrSE
		/// value under ScheduleVIA and DeductUndChapVIA of var3_current.
		/// </summary>
		private class seq298_seq_ : IEnumerable
		{
			/// <summary>
			/// The three constructor arguments are stored as given and read only when MoveNext
			/// reaches the state that needs them.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			public seq298_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so the three items can be
			/// produced again by enumerating anew.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				seq298_seq_ closure;

				/// <summary>
				/// State 1 means the first item is next; 0 means the sequence is finished.
				/// </summary>
				int state = 1;

				public Enumerator(seq298_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting state to 0 rather than 1 means a Reset enumerator yields nothing more;
				/// only pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items returned so far, from 0 up to 3 for this sequence.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Holds the last item returned; it is not cleared once the sequence ends.
				/// </summary>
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
							// Each case sets the next state before it returns, so calls yield the
							// items in order 1, 2, 3, and the fourth call finds state 0 and
							// returns false.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								// Built only when this state is reached, from the stored name and
								// the boxed string "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Takes the first ScheduleVIA child of var3_current, then its
								// first DeductUndChapVIA and its first Section80CCDEmployeeOrSE.
								// It reads that node's text, parses it as decimal and passes it
								// through integer, ulong, decimal and double before turning it
								// back into text. For text "1500" every step keeps 1500, and the
								// item is the double 1500 as a string. If an element on the path
								// is absent, the result depends on how First and NodeToString
								// treat an empty sequence.
								current = Altova.CoreTypes.DoubleToString((double)(Altova.CoreTypes.DecimalToDouble((decimal)(Altova.CoreTypes.ULongToDecimal((ulong)(Altova.CoreTypes.DecimalToULong((decimal)(Altova.CoreTypes.DecimalToInteger((decimal)(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80CCDEmployeeOrSE", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter of one chain. It keeps the nodes from seq300_filter whose first
		/// ScheduleVIA, and then that element's first DeductUndChapVIA, has a Section80CCDEmployer
		/// child.
		/// </summary>
		private class seq299_filter : IEnumerable
		{
			/// <summary>
			/// Raw input passed down unchanged through seq300_filter to seq301_filter, which is the
			/// only level here that reads it.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq299_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				seq299_filter closure;

				/// <summary>
				/// Enumerator of the next filter down; it is opened in state 1 and released in
				/// state 3 or by Dispose.
				/// </summary>
				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq299_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// As in the other enumerators here, Reset ends the sequence instead of restarting
				/// it.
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter chain is built only on the first MoveNext, so
								// creating this class or calling GetEnumerator does no filtering
								// work yet.
								var2_filter = (new seq300_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleVIA and its first DeductUndChapVIA are
								// tested, so a Section80CCDEmployer under a later DeductUndChapVIA
								// is not seen.
								if ((bool)(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80CCDEmployer", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))))
								{
									// The node itself is passed on, not the Section80CCDEmployer
									// element found under it.
									current = var2_filter.Current;
									++pos;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releasing the inner enumerator here frees it as soon as the
								// input runs out, without waiting for Dispose.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null; 
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Can be called before, during or after iteration; clearing the field stops this
				/// enumerator from holding on to the inner chain.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null; 
				}
			}
		}

		/// <summary>
		/// Middle filter: passes on nodes from seq301_filter whose first ScheduleVIA has at least
		/// one DeductUndChapVIA child.
		/// </summary>
		private class seq300_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq300_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				seq300_filter closure;

				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq300_filter closure)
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
								state = 2;
								// Opens the innermost filter over the same raw input that this
								// class received.
								var2_filter = (new seq301_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// A ScheduleVIA is present here because seq301_filter only yields
								// nodes that have one, so First always gets a non-empty sequence
								// at this level.
								if ((bool)(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									++pos;
									return true;
								}
								// A rejected node loops back to state 2 within the same call.
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null; 
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null; 
				}
			}
		}

		/// <summary>
		/// Innermost filter and the only level that reads the raw input. It yields the ITR2
		/// children of the input's first node that have a ScheduleVIA child.
		/// </summary>
		private class seq301_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq301_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				seq301_filter closure;

				IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq301_filter closure)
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
								state = 2;
								// ITR2 and ScheduleVIA are matched by qualified name, combining
								// local name and namespace, so elements of the same local name in
								// another namespace are not kept.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								if ((bool)(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))
								{
									// The matching ITR2 node is what passes up the chain; the
									// outer filters repeat the ScheduleVIA lookup on it
									// themselves.
									current = var2_filter_elements_qname.Current;
									++pos;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null; 
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null; 
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq298_seq_, except that the last item comes from
		/// Section80CCDEmployer.
		/// </summary>
		private class seq302_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			public seq302_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				seq302_seq_ closure;

				int state = 1;

				public Enumerator(seq302_seq_ closure)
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
				/// Three fixed steps with no loop work: attribute, "n" attribute, converted value,
				/// then false.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Same path and conversion chain as in seq298_seq_, ending at
								// Section80CCDEmployer; for text "0" the item is the double 0
								// written as text.
								current = Altova.CoreTypes.DoubleToString((double)(Altova.CoreTypes.DecimalToDouble((decimal)(Altova.CoreTypes.ULongToDecimal((ulong)(Altova.CoreTypes.DecimalToULong((decimal)(Altova.CoreTypes.DecimalToInteger((decimal)(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80CCDEmployer", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))))));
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
		/// Outer filter of the Section80CCF chain, stacked on seq304_filter and seq305_filter in
		/// the same way that seq299_filter is stacked on its two inner filters.
		/// </summary>
		private class seq303_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq303_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				seq303_filter closure;

				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq303_filter closure)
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
								state = 2;
								var2_filter = (new seq304_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// A node passes when its first DeductUndChapVIA holds one or more
								// Section80CCF children.
								if ((bool)(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80CCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))))
								{
									current = var2_filter.Current;
									++pos;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null; 
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null; 
				}
			}
		}

		/// <summary>
		/// Middle level of the Section80CCF chain; its test is the same DeductUndChapVIA check that
		/// seq300_filter makes.
		/// </summary>
		private class seq304_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq304_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				seq304_filter closure;

				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq304_filter closure)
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
								state = 2;
								// The inner level is opened lazily here, on the first MoveNext.
								var2_filter = (new seq305_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								if ((bool)(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									++pos;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null; 
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null; 
				}
			}
		}

		/// <summary>
		/// Same logic as seq301_filter: first input node, its ITR2 children, and only those holding
		/// a ScheduleVIA.
		/// </summary>
		private class seq305_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq305_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				seq305_filter closure;

				IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq305_filter closure)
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
								state = 2;
								// Only the first input item is used, as at the other innermost
								// levels.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								if ((bool)(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									++pos;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null; 
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null; 
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose last item is the converted Section80CCF value under
		/// var3_current.
		/// </summary>
		private class seq306_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			public seq306_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				seq306_seq_ closure;

				int state = 1;

				public Enumerator(seq306_seq_ closure)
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
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Same conversion as the other seq_ classes, reading Section80CCF.
								// For text "42" the decimal 42 stays 42 as integer and ulong, and
								// the item is the double 42 as text.
								current = Altova.CoreTypes.DoubleToString((double)(Altova.CoreTypes.DecimalToDouble((decimal)(Altova.CoreTypes.ULongToDecimal((ulong)(Altova.CoreTypes.DecimalToULong((decimal)(Altova.CoreTypes.DecimalToInteger((decimal)(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80CCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))))));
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
		/// Outer filter of the Section80D chain, stacked on seq308_filter and seq309_filter.
		/// </summary>
		private class seq307_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq307_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				seq307_filter closure;

				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq307_filter closure)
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
								state = 2;
								var2_filter = (new seq308_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// A node passes when its first ScheduleVIA's first
								// DeductUndChapVIA has a Section80D child.
								if ((bool)(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80D", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))))
								{
									current = var2_filter.Current;
									++pos;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null; 
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null; 
				}
			}
		}

		/// <summary>
		/// Middle level of the Section80D chain, with the same DeductUndChapVIA test as the other
		/// middle filters.
		/// </summary>
		private class seq308_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq308_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				seq308_filter closure;

				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq308_filter closure)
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
								state = 2;
								// Builds seq309_filter over the same raw input on the first
								// MoveNext.
								var2_filter = (new seq309_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								if ((bool)(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									++pos;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null; 
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null; 
				}
			}
		}

		private partial class seq309_filter : IEnumerable
		{
			/// <summary>
			/// Raw input stored for this sequence; each GetEnumerator call passes this instance to
			/// a new Enumerator.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq309_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				seq309_filter closure;

				IEnumerator var2_filter_elements_qname;
			}
		}
	}
}
