/*
 * Builds the item sequences for the attributes, child elements and text of output elements,
 * reading from an XML input. Each sequence is an IEnumerable class with a nested Enumerator that
 * returns one item per MoveNext call. Each enumerable keeps its constructor arguments as closure
 * fields. Its Enumerator reads those fields and walks numbered states, starting at 1 and ending at
 * 0, after which every MoveNext returns false. seq402_filter picks ITR4S elements that have a
 * Schedule80G child, and seq401_filter keeps only those whose Schedule80G holds
 * Don50PercentNoApprReqd. seq403_join yields an "80G50" attribute, a passed-in element, a
 * fixed-text element assembled through seq404_seq_ and seq405_seq_ to seq413_seq_, then one
 * element per DoneeWithPan; seq400_seq_ yields two attributes and a total read from the input.
 */
using System.Collections;
using Altova.Mapforce;
using System.Web;


namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
    {
		private partial class seq400_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps the owning seq400_seq_, so each step reads its captured values when
				/// MoveNext runs rather than when the enumerator is made.
				/// </summary>
				public Enumerator(seq400_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					pos = 0;
				}

				/// <summary>
				/// Position is 0 before the first MoveNext and grows by one with each item
				/// returned, so it reads 3 after the last item.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Three steps yield three items in a fixed order, one per call. After the third,
				/// the state is 0, the switch matches nothing and the method returns false.
				/// </summary>
				public bool MoveNext()
				{
					// seq400
		            switch (_state)
		            {
		                case 1:
							_state = 2;
						    // First item: the attribute node captured in the closure, passed on as
						    // the same node.
						    current = closure.var1_create_attribute_qname;
						    pos = pos + 1;
						    return true;
		                case 2:
							_state = 3;
						    // Second item: a new attribute named by the closure's qualified name,
						    // with the boxed text "n" as its value.
						    current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						    pos = pos + 1;
						    return true;
		                case 3:
							// Moving to 0 here, not 4, makes the total the last item.
							_state = 0;
						    // Follows the closure's current node to its first Schedule80G child,
						    // then that child's first Don50PercentApprReqd child, then its first
						    // TotEligibleDon50PercentApprReqd child, and reads that node's text.
						    // The text is parsed as a decimal, then passed through integer and
						    // unsigned-long conversions before it becomes a double and then a
						    // string. A fractional input therefore loses its fraction on the way,
						    // and input "1500" comes out as the double 1500 formatted by
						    // DoubleToString.
						    current = Altova.CoreTypes.DoubleToString(
						        Altova.CoreTypes.DecimalToDouble(
						            Altova.CoreTypes.ULongToDecimal(
						                Altova.CoreTypes.DecimalToULong(
						                    Altova.CoreTypes.DecimalToInteger(
						                        Altova.CoreTypes.ParseDecimal(
						                            Altova.CoreTypes.NodeToString(
						                                (Altova.Mapforce.IMFNode)
						                                (Altova.Functions.Core.First(
						                                    Altova.Functions.Core.FilterElements(
						                                        Altova.Functions.Core.CreateQName("TotEligibleDon50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"),
						                                            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
						                                                Altova.Functions.Core.FilterElements(
						                                                    Altova.Functions.Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"),
						                                                        (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
						                                                            Altova.Functions.Core.FilterElements(
						                                                                Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"),
						                                                                closure.var3_current))))))))))))));
						    pos = pos + 1;
						    return true;
		            }

		            // Reached on every call after the third item, so the end is reported
		            // repeatedly rather than raising an error.
		            return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator opens no nested enumerator.
				/// </summary>
				public void Dispose()
				{
				}

				/// <summary>
				/// Starts at 1 so that the first MoveNext lands on case 1; 0 marks the end.
				/// </summary>
				private int _state = 1;
			}
		}

		/// <summary>
		/// Lazily yields, in input order, the ITR4S elements from seq402_filter whose first
		/// Schedule80G child contains at least one Don50PercentNoApprReqd element.
		/// </summary>
		private class seq401_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence handed on unchanged to seq402_filter, which uses only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq401_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a fresh Enumerator, so separate walks over the same filter keep
			/// separate state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq401_filter closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position { get { return _pos; } }
				public object Current { get { return _current; } }

				/// <summary>
				/// State 1 opens the inner seq402_filter enumerator once. State 2 pulls candidates
				/// until one passes the test and returns it. State 3 disposes the inner enumerator
				/// and ends. A return from the loop leaves _state at 2, so the next call resumes
				/// with the candidate after the one just returned.
				/// </summary>
				public bool MoveNext()
				{
					// seq401
					if (_state == 1)
					{
						_state = 2;
						// The inner enumerator is built on the first MoveNext, not in the
						// constructor, so the input is not read until the sequence is walked.
						_var2_filter = new seq402_filter(_closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (_state == 2)
					{
		                while (true)
		                {
		            	    // Holds the state at 2 on every pass, so a return from inside the loop
		            	    // leaves the enumerator ready to resume here.
		            	    _state = 2;
		                    if (!_var2_filter.MoveNext())
					        {
						        // Inner sequence used up: state 3 lets the block below clean up
						        // and finish within this same call.
						        _state = 3;
							    break;
						    }
		                    // Only the candidate's first Schedule80G child is checked. A
		                    // Don50PercentNoApprReqd under a second Schedule80G does not make the
		                    // candidate pass.
		                    if (Altova.Functions.Core.Exists(
					                Altova.Functions.Core.FilterElements(
					                    Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"),
					                        (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
					                            Altova.Functions.Core.FilterElements(
					                                Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"),
					                                    (Altova.Mapforce.IMFNode)_var2_filter.Current)))))
		                    {
								// The candidate ITR4S node itself is yielded, not the Schedule80G
								// or Don50PercentNoApprReqd found inside it.
								_current = _var2_filter.Current;
								_pos = _pos + 1;
								return true;
		                    }
						    _state = 2;
		                }
					}
					if (_state == 3)
					{
						_state = 0;
						// The inner enumerator is released and nulled as soon as it runs dry,
						// before false is returned, so a full walk leaves nothing open.
						Altova.Mapforce.MFEnumerator.Dispose(_var2_filter);
						_var2_filter = null;
						return false;
					}
					// Covers state 0 after the end, so further calls keep returning false.
					return false;
				}

				/// <summary>
				/// For callers that stop before the end; after a full walk the field is already
				/// null here.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(_var2_filter);
					_var2_filter = null;
				}
				private object _current;
				/// <summary>
				/// 1 means not started, 2 inside the loop, 3 exhausted but not yet cleaned up, and
				/// 0 finished.
				/// </summary>
				private int _state = 1;
				private int _pos;
				private seq401_filter _closure;
				private System.Collections.IEnumerator _var2_filter;
			}
		}

		/// <summary>
		/// Lazily yields the ITR4S children of the first item of the input sequence, keeping only
		/// those with at least one Schedule80G child.
		/// </summary>
		private class seq402_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq402_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq402_filter closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position { get { return _pos; } }
				public object Current { get { return _current; } }

				public bool MoveNext()
				{
					// seq402
					if (_state == 1)
					{
						// Moved to 2 before the enumerator is built, so the loop below runs in
						// this same call.
						_state = 2;
						// Only the first input item is searched, and any later items in the input
						// sequence are ignored. ITR4S is looked up in its own namespace, while
						// Schedule80G below uses the master namespace.
						_var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), 
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(_closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (_state == 2)
					{
		                while (true)
		                {
		            	    _state = 2;
		                    // Advances over the ITR4S children one at a time; nothing is collected
		                    // ahead.
		                    if (!_var2_filter_elements_qname.MoveNext())
					        {
						        _state = 3;
							    break;
						    }
		                    // Exists is true once a single Schedule80G child is present, so an
		                    // ITR4S with two of them is still yielded only once.
		                    if (Altova.Functions.Core.Exists(
					                Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"),
					                    (Altova.Mapforce.IMFNode)_var2_filter_elements_qname.Current)))
		                    {
								// The ITR4S element is yielded, and seq401_filter then looks
								// inside it for Schedule80G again.
								_current = _var2_filter_elements_qname.Current;
								_pos = _pos + 1;
								return true;
		                    }
						    _state = 2;
		                }
					}
					if (_state == 3)
					{
						_state = 0;
						// Cleanup follows the same order as in seq401_filter: dispose, null, then
						// report the end.
						Altova.Mapforce.MFEnumerator.Dispose(_var2_filter_elements_qname);
						_var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(_var2_filter_elements_qname);
					_var2_filter_elements_qname = null;
				}
				private object _current;
				private int _state = 1;
				private int _pos;
				private seq402_filter _closure;
				/// <summary>
				/// Null before the first MoveNext and again after cleanup; it holds a live
				/// enumerator only while state 2 is in progress.
				/// </summary>
				private System.Collections.IEnumerator _var2_filter_elements_qname;
			}
		}

		/// <summary>
		/// Yields the children of one output element in this order: an "80G50" attribute, a
		/// pre-built element, a fixed-text element, then one element per DoneeWithPan under the
		/// current input node.
		/// </summary>
		private class seq403_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of the attribute that receives the value "80G50".
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name shared by the fixed-text element and every per-donee element.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// var4 to var14 are not used here. They are passed on to seq404_seq_ and seq414_seq_.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			/// <summary>
			/// Input node searched for Schedule80G, Don50PercentNoApprReqd and DoneeWithPan.
			/// </summary>
			private Altova.Mapforce.IMFNode var15_current;
			public seq403_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_current)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_current = var15_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq403_join closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position { get { return _pos; } }
				public object Current { get { return _current; } }

				/// <summary>
				/// Steps 1 to 3 are fixed and handled by the switch. From state 4 on, control falls
				/// out of the switch into the if blocks, which open the donee enumerator, yield one
				/// element per donee and then clean up.
				/// </summary>
				public bool MoveNext()
				{
					// seq403
		            switch (_state)
		            {
		                case 1:
							_state = 2;
						    // First item: a new attribute named by var1, with the boxed value
						    // "80G50".
						    _current = Altova.Functions.Core.CreateAttribute(_closure.var1_create_qname, Altova.Functions.Core.Box("80G50"));
						    _pos = _pos + 1;
						    return true;
		                case 2:
							_state = 3;
						    // Second item: the element given to the constructor, yielded as the
						    // same node.
						    _current = _closure.var2_create_element_qname;
						    _pos = _pos + 1;
						    return true;
		                case 3:
							_state = 4;
						    // Third item: an element named var3 whose content comes from
						    // seq404_seq_, built from var4 and the attribute nodes var5 to var14
						    // without reading input, so it appears once whatever the input holds.
						    _current = Altova.Functions.Core.CreateElement(_closure.var3_create_qname, new seq404_seq_(
						        _closure.var4_create_qname,
						        _closure.var5_create_attribute_qname,
						        _closure.var6_create_attribute_qname,
						        _closure.var7_create_attribute_qname,
						        _closure.var8_create_attribute_qname,
						        _closure.var9_create_attribute_qname,
						        _closure.var10_create_attribute_qname,
						        _closure.var11_create_attribute_qname,
						        _closure.var12_create_attribute_qname,
						        _closure.var13_create_attribute_qname,
						        _closure.var14_create_attribute_qname));
						    _pos = _pos + 1;
						    return true;
		            }

					// No return in this block, so the same call goes on to state 5 and may already
					// yield the first donee element.
					if (_state == 4)
					{
						_state = 5;
						// DoneeWithPan elements are taken from under the first
						// Don50PercentNoApprReqd of the first Schedule80G of var15_current. If
						// there are none, state 5 yields nothing and the sequence ends after three
						// items.
						_var16_filter_elements_qname = Altova.Functions.Core.FilterElements(
						    Altova.Functions.Core.CreateQName("DoneeWithPan", "http://incometaxindiaefiling.gov.in/master"),
					            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
					                Altova.Functions.Core.FilterElements(
					                    Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"),
					                        (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
					                            Altova.Functions.Core.FilterElements(
					                                Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), _closure.var15_current))))
						).GetEnumerator();
					}
					if (_state == 5)
					{
					    // Each successful step yields one element. With three DoneeWithPan nodes,
					    // the sequence has 3 + 3 = 6 items and Position ends at 6.
					    if (_var16_filter_elements_qname.MoveNext())
					    {
						    // Uses the same name, var3, as the fixed-text element, but the content
						    // comes from seq414_seq_ with the donee node added. Its argument list
						    // differs from the seq404_seq_ call: var7 comes before var5 and var6
						    // is not passed, so the order that seq414_seq_ expects must be kept
						    // when editing.
						    _current = Altova.Functions.Core.CreateElement(_closure.var3_create_qname, new seq414_seq_(
						        _closure.var4_create_qname,
						        _closure.var7_create_attribute_qname,
						        _closure.var5_create_attribute_qname,
						        (Altova.Mapforce.IMFNode)_var16_filter_elements_qname.Current,
						        _closure.var8_create_attribute_qname,
						        _closure.var9_create_attribute_qname,
						        _closure.var10_create_attribute_qname,
						        _closure.var11_create_attribute_qname,
						        _closure.var12_create_attribute_qname,
						        _closure.var13_create_attribute_qname,
						        _closure.var14_create_attribute_qname));
						    _pos = _pos + 1;
						    return true;
					    }
					    // Donees used up: falls through to state 6, which disposes and ends within
					    // the same call.
					    _state = 6;
					}
					if (_state == 6)
					{
						_state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(_var16_filter_elements_qname);
						_var16_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the DoneeWithPan enumerator when a caller stops early; before state
					// 4 has run, the field is still null.
					Altova.Mapforce.MFEnumerator.Dispose(_var16_filter_elements_qname);
					_var16_filter_elements_qname = null;
				}
				private object _current;
				private int _state = 1;
				private int _pos;
				private seq403_join _closure;
				private System.Collections.IEnumerator _var16_filter_elements_qname;
			}
		}

		/// <summary>
		/// Yields nine elements, all named var1, one per state. Each element is built from one of
		/// seq405_seq_ to seq413_seq_, which pairs the shared attribute var2 with one of var3 to
		/// var11.
		/// </summary>
		private class seq404_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name used for all nine yielded elements.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Shared attribute node, passed as the first argument to each of the nine nested
			/// sequences.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			public seq404_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq404_seq_ closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position { get { return _pos; } }
				public object Current { get { return _current; } }

				public bool MoveNext()
				{
					// seq404
		            switch (_state)
		            {
		                case 1:
							_state = 2;
						    // State 1 pairs var2 with var3 through seq405_seq_, whose last item is
						    // the text "Don_Type". Each later state moves on to the next attribute
						    // field and the next sequence class.
						    _current = Altova.Functions.Core.CreateElement(_closure.var1_create_qname, new seq405_seq_(
						        _closure.var2_create_attribute_qname,
						        _closure.var3_create_attribute_qname));
						    _pos = _pos + 1;
						    return true;
		                case 2:
							_state = 3;
						    // Second element: var4 with seq406_seq_, closing text "DonName".
						    _current = Altova.Functions.Core.CreateElement(_closure.var1_create_qname, new seq406_seq_(
						        _closure.var2_create_attribute_qname,
						        _closure.var4_create_attribute_qname));
						    _pos = _pos + 1;
						    return true;
		                case 3:
							_state = 4;
						    // Third element: var5 with seq407_seq_, closing text "DonPAN".
						    _current = Altova.Functions.Core.CreateElement(_closure.var1_create_qname, new seq407_seq_(
						        _closure.var2_create_attribute_qname,
						        _closure.var5_create_attribute_qname));
						    _pos = _pos + 1;
						    return true;
		                case 4:
							_state = 5;
						    // Fourth element: var6 with seq408_seq_, closing text "Address".
						    _current = Altova.Functions.Core.CreateElement(_closure.var1_create_qname, new seq408_seq_(
						        _closure.var2_create_attribute_qname,
						        _closure.var6_create_attribute_qname));
						    _pos = _pos + 1;
						    return true;
		                case 5:
							_state = 6;
						    // Fifth element: var7 with seq409_seq_, closing text "City".
						    _current = Altova.Functions.Core.CreateElement(_closure.var1_create_qname, new seq409_seq_(
						        _closure.var2_create_attribute_qname,
						        _closure.var7_create_attribute_qname));
						    _pos = _pos + 1;
						    return true;
		                case 6:
							_state = 7;
						    // Sixth element: var8 with seq410_seq_, closing text "State".
						    _current = Altova.Functions.Core.CreateElement(_closure.var1_create_qname, new seq410_seq_(
						        _closure.var2_create_attribute_qname,
						        _closure.var8_create_attribute_qname));
						    _pos = _pos + 1;
						    return true;
		                case 7:
							_state = 8;
						    // Seventh element: var9 with seq411_seq_, closing text "Pin".
						    _current = Altova.Functions.Core.CreateElement(_closure.var1_create_qname, new seq411_seq_(
						        _closure.var2_create_attribute_qname,
						        _closure.var9_create_attribute_qname));
						    _pos = _pos + 1;
						    return true;
		                case 8:
							_state = 9;
						    // Eighth element: var10 with seq412_seq_.
						    _current = Altova.Functions.Core.CreateElement(_closure.var1_create_qname, new seq412_seq_(
						        _closure.var2_create_attribute_qname,
						        _closure.var10_create_attribute_qname));
						    _pos = _pos + 1;
						    return true;
		                case 9:
							// The last step sets the state to 0 rather than 10, so the ninth
							// element, built from var11 with seq413_seq_, is the final item.
							_state = 0;
						    _current = Altova.Functions.Core.CreateElement(_closure.var1_create_qname, new seq413_seq_(
						        _closure.var2_create_attribute_qname,
						        _closure.var11_create_attribute_qname));
						    _pos = _pos + 1;
						    return true;
		            }

		            // Reached once nine items have been returned; Position then stays at 9.
		            return false;
				}

				/// <summary>
				/// Nothing to release: the nested sequences are handed to CreateElement instead of
				/// being walked here.
				/// </summary>
				public void Dispose()
				{
				}

				private object _current;
				private int _state = 1;
				private int _pos;
				private seq404_seq_ _closure;
			}
		}

		/// <summary>
		/// Yields exactly three items: the first attribute node, the second attribute node, then
		/// the plain string "Don_Type". CreateElement in seq404_seq_ receives this sequence as the
		/// content of the first of its nine elements.
		/// </summary>
		private class seq405_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the shared var2 attribute of seq404_seq_, which is why it is yielded first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq405_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq405_seq_ closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position { get { return _pos; } }
				public object Current { get { return _current; } }

				/// <summary>
				/// Reads no input: every call returns a stored node or the fixed string, so each
				/// walk gives the same three items.
				/// </summary>
				public bool MoveNext()
				{
					// seq405
		            switch (_state)
		            {
		                case 1:
							_state = 2;
						    _current = _closure.var1_create_attribute_qname;
						    _pos = _pos + 1;
						    return true;
		                case 2:
							_state = 3;
						    _current = _closure.var2_create_attribute_qname;
						    _pos = _pos + 1;
						    return true;
		                case 3:
							_state = 0;
						    // The string itself is yielded, not a node, and it is always the last
						    // of the three items.
						    _current = "Don_Type";
						    _pos = _pos + 1;
						    return true;
		            }

		            return false;
				}

				public void Dispose()
				{
				}

				private object _current;
				private int _state = 1;
				private int _pos;
				private seq405_seq_ _closure;
			}
		}

		/// <summary>
		/// Same three-step shape as seq405_seq_, with "DonName" as the closing text; it feeds the
		/// second element of seq404_seq_.
		/// </summary>
		private class seq406_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq406_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq406_seq_ closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position { get { return _pos; } }
				public object Current { get { return _current; } }

				/// <summary>
				/// The order is fixed: the shared attribute first, then seq404_seq_'s var4
				/// attribute, then the text.
				/// </summary>
				public bool MoveNext()
				{
					// seq406
		            switch (_state)
		            {
		                case 1:
							_state = 2;
						    _current = _closure.var1_create_attribute_qname;
						    _pos = _pos + 1;
						    return true;
		                case 2:
							_state = 3;
						    _current = _closure.var2_create_attribute_qname;
						    _pos = _pos + 1;
						    return true;
		                case 3:
							_state = 0;
						    _current = "DonName";
						    _pos = _pos + 1;
						    return true;
		            }

		            return false;
				}

				public void Dispose()
				{
				}

				private object _current;
				private int _state = 1;
				private int _pos;
				private seq406_seq_ _closure;
			}
		}

		/// <summary>
		/// Same shape with "DonPAN" as the closing text; feeds the third element, paired with
		/// seq404_seq_'s var5.
		/// </summary>
		private class seq407_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq407_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq407_seq_ closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position { get { return _pos; } }
				public object Current { get { return _current; } }

				public bool MoveNext()
				{
					// seq407
		            switch (_state)
		            {
		                case 1:
							_state = 2;
						    _current = _closure.var1_create_attribute_qname;
						    _pos = _pos + 1;
						    return true;
		                case 2:
							_state = 3;
						    _current = _closure.var2_create_attribute_qname;
						    _pos = _pos + 1;
						    return true;
		                case 3:
							_state = 0;
						    _current = "DonPAN";
						    _pos = _pos + 1;
						    return true;
		            }

		            return false;
				}

				public void Dispose()
				{
				}

				private object _current;
				private int _state = 1;
				private int _pos;
				private seq407_seq_ _closure;
			}
		}

		/// <summary>
		/// Same shape with "Address" as the closing text; feeds the fourth element, paired with
		/// seq404_seq_'s var6.
		/// </summary>
		private class seq408_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq408_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq408_seq_ closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position { get { return _pos; } }
				public object Current { get { return _current; } }

				public bool MoveNext()
				{
					// seq408
		            switch (_state)
		            {
		                case 1:
							_state = 2;
						    _current = _closure.var1_create_attribute_qname;
						    _pos = _pos + 1;
						    return true;
		                case 2:
							_state = 3;
						    _current = _closure.var2_create_attribute_qname;
						    _pos = _pos + 1;
						    return true;
		                case 3:
							_state = 0;
						    _current = "Address";
						    _pos = _pos + 1;
						    return true;
		            }

		            return false;
				}

				public void Dispose()
				{
				}

				private object _current;
				private int _state = 1;
				private int _pos;
				private seq408_seq_ _closure;
			}
		}

		/// <summary>
		/// Same shape with "City" as the closing text; feeds the fifth element, paired with
		/// seq404_seq_'s var7.
		/// </summary>
		private class seq409_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq409_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq409_seq_ closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position { get { return _pos; } }
				public object Current { get { return _current; } }

				public bool MoveNext()
				{
					// seq409
		            switch (_state)
		            {
		                case 1:
							_state = 2;
						    _current = _closure.var1_create_attribute_qname;
						    _pos = _pos + 1;
						    return true;
		                case 2:
							_state = 3;
						    _current = _closure.var2_create_attribute_qname;
						    _pos = _pos + 1;
						    return true;
		                case 3:
							_state = 0;
						    _current = "City";
						    _pos = _pos + 1;
						    return true;
		            }

		            return false;
				}

				public void Dispose()
				{
				}

				private object _current;
				private int _state = 1;
				private int _pos;
				private seq409_seq_ _closure;
			}
		}

		/// <summary>
		/// Same shape with "State" as the closing text; feeds the sixth element, paired with
		/// seq404_seq_'s var8.
		/// </summary>
		private class seq410_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq410_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq410_seq_ closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position { get { return _pos; } }
				public object Current { get { return _current; } }

				public bool MoveNext()
				{
					// seq410
		            switch (_state)
		            {
		                case 1:
							_state = 2;
						    _current = _closure.var1_create_attribute_qname;
						    _pos = _pos + 1;
						    return true;
		                case 2:
							_state = 3;
						    _current = _closure.var2_create_attribute_qname;
						    _pos = _pos + 1;
						    return true;
		                case 3:
							_state = 0;
						    _current = "State";
						    _pos = _pos + 1;
						    return true;
		            }

		            return false;
				}

				public void Dispose()
				{
				}

				private object _current;
				private int _state = 1;
				private int _pos;
				private seq410_seq_ _closure;
			}
		}

		/// <summary>
		/// Same shape with "Pin" as the closing text; feeds the seventh element, paired with
		/// seq404_seq_'s var9.
		/// </summary>
		private class seq411_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq411_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq411_seq_ closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position { get { return _pos; } }
				public object Current { get { return _current; } }

				public bool MoveNext()
				{
					// seq411
		            switch (_state)
		            {
		                case 1:
							_state = 2;
						    _current = _closure.var1_create_attribute_qname;
						    _pos = _pos + 1;
						    return true;
		                case 2:
							_state = 3;
						    _current = _closure.var2_create_attribute_qname;
						    _pos = _pos + 1;
						    return true;
		                case 3:
							// Ending at 0 means a fourth MoveNext returns false, so the element's
							// content is never longer than three items.
							_state = 0;
						    _current = "Pin";
						    _pos = _pos + 1;
						    return true;
		            }

		            return false;
				}

				public void Dispose()
				{
				}

				private object _current;
				private int _state = 1;
				private int _pos;
				private seq411_seq_ _closure;
			}
		}

    }
}
