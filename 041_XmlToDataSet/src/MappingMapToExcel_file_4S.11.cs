/*
 * Lazy node sequences used to build output elements from filing records. Each class keeps the
 * nodes and names passed to its constructor, and its Enumerator produces items one by one through
 * a numbered state field that MoveNext advances. Filter classes walk the ITR4S children of the
 * first input node and keep only the ones that have a given child. Sequence classes yield prepared
 * attribute nodes and then a text value taken from the current record. seq110_join nests
 * seq111_seq_ through seq116_seq_ to produce a header element carrying the literal texts Code and
 * TradeName, then one element per Business entry.
 */
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
	{
		/// <summary>
		/// Yields three items: two prepared attribute nodes, then the ReceiptNo text under the
		/// first FilingStatus of the record held in var3_current.
		/// </summary>
		private class seq106_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item, ahead of the data value.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Record whose FilingStatus/ReceiptNo text becomes the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores references; nothing is read from the record until the enumerator reaches
			/// its third state.
			/// </summary>
			public seq106_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so the sequence can be
			/// walked more than once over the same stored nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// A small state machine: state 1, 2 and 3 each yield one item, and state 0 means
			/// finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item; before the first successful MoveNext it is null.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first attribute; 0 stops the loop
				/// in MoveNext.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Number of items yielded so far; after a full walk it is 3.
				/// </summary>
				private int pos = 0;

				/// <summary>
				/// Owning sequence whose fields supply the yielded values.
				/// </summary>
				private seq106_seq_ closure;

				public Enumerator(seq106_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting state to 0 makes any later MoveNext return false at once; only pos goes
				/// back to 0.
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
				/// Each case sets the next state before it returns, so the following call resumes
				/// at the next item. Example: three calls return true with pos 1, 2 and 3, and the
				/// fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state > 0)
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

							// Going to state 0 here makes this the last item.
							case 3:
								state = 0;
								// Takes the first FilingStatus child of the record, then its first
								// ReceiptNo child, and converts that node to a string.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReceiptNo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;

						}
					}
					// Reached once state is 0, either after the third item or after Reset.
					return false;
				}

				/// <summary>
				/// Holds no inner enumerator, so nothing needs releasing.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}

		/// <summary>
		/// Keeps only those ITR4S children of the first input node whose first FilingStatus child
		/// has at least one AsseseeRepFlg child; the other children are skipped without being
		/// yielded.
		/// </summary>
		private class seq107_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only its first item is used, as the parent whose ITR4S children are scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq107_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// States: 1 opens the child iterator, 2 scans and yields matches, 3 releases the
			/// iterator and ends, and 0 is finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;

				private seq107_filter closure;

				public Enumerator(seq107_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Open between state 1 and state 3; Dispose releases it if the walk is abandoned
				/// early.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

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
				/// Cases that break instead of returning let the while loop run the next state in
				/// the same call. For example, the first call opens the iterator in state 1 and
				/// then goes straight on to scan in state 2.
				/// </summary>
				public bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Setup iterator for filterred nodes selection.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							// Resumes the scan from where the last match left the child iterator,
							// so each match is yielded once.
							case 2:
								// Fetch item until filter predicate is met.
								while (true)
								{
									state = 2;
									// When the children run out, state 3 runs in the same call to
									// release the iterator and return false.
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// The test reads the first FilingStatus of the candidate and
									// checks whether it has any AsseseeRepFlg element.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AsseseeRepFlg", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										// Consuming currently selected item.
										current = var2_filter_elements_qname.Current;
										// Returns while state is still 2, so the next call
										// continues the scan after this match.
										pos++;
										return true;
									}
									state = 2;
								}
								break;

							case 3:
								state = 0;
								// Releases the child iterator once the scan is done; it is then
								// set to null so that Dispose does not release it a second time.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;

						}
					}
					return false;
				}

				/// <summary>
				/// Safe to call at any point: before state 1 and after state 3 the field is null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// Same three-item pattern as seq106_seq_, but the third item is the AsseseeRepFlg text
		/// under the first FilingStatus of the record.
		/// </summary>
		private class seq108_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq108_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;

				private seq108_seq_ closure;

				public Enumerator(seq108_seq_ closure)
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
				/// Yields the two attribute nodes, then the text value; the fourth call returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state > 0)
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
								// Reads the first FilingStatus of the record, then its first
								// AsseseeRepFlg child, and converts it to a string.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AsseseeRepFlg", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
		/// Keeps only those ITR4S children of the first input node that have a NatOfBus child
		/// directly under them, unlike seq107_filter, which looks one level deeper under
		/// FilingStatus.
		/// </summary>
		private class seq109_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq109_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;

				private seq109_filter closure;

				public Enumerator(seq109_filter closure)
				{
					this.closure = closure;
				}

				private System.Collections.IEnumerator var2_filter_elements_qname;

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
				/// Same open, scan and close states as seq107_filter; only the predicate differs.
				/// </summary>
				public bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Setup iterator for filterred nodes selection.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								// Fetch item until filter predicate is met.
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Checks for NatOfBus directly on the candidate, with no
									// intermediate element.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatOfBus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										// Consuming currently selected item.
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;

							case 3:
								state = 0;
								// Releases the child iterator when the scan finishes, and clears
								// it for Dispose.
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
		/// Yields, in order: a new attribute whose value is NatureOfBusiness, the prepared element
		/// var2, a header element built from seq111_seq_, then one element per Business child of
		/// the first NatOfBus of var8_current.
		/// </summary>
		private class seq110_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of the attribute created in state 1.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Element name shared by the header element and by every per-Business element.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// Record whose first NatOfBus supplies the Business entries.
			/// </summary>
			private Altova.Mapforce.IMFNode var8_current;

			public seq110_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_current)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_current = var8_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// States 1 to 3 yield fixed items, 4 opens the Business iterator, 5 yields one element
			/// per Business, 6 releases the iterator, and 0 is finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;

				private seq110_join closure;

				public Enumerator(seq110_join closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Business iterator; open only from state 4 until state 6 or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var9_filter_elements_qname;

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
					while (state > 0)
					{
						switch (state)
						{
							case 1:
								// The attribute is created anew on each walk, not stored in the
								// closure.
								state = 2;
								// Creating attribute.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("NatureOfBusiness"));
								pos++;
								return true;

							// The prepared element is yielded as it is, with no copy made here.
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;

							case 3:
								// The header children come from seq111_seq_, which builds a Code
								// cell and a TradeName cell.
								state = 4;
								// Creating element.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq111_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;

							// State 4 breaks so that the same call goes on into state 5 and yields
							// the first Business element at once.
							case 4:
								state = 5;
								// Setup iterator for filterred nodes selection.
								var9_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Business", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatOfBus", "http://incometaxindiaefiling.gov.in/master"), closure.var8_current))).GetEnumerator();
								break;

							case 5:
								// Staying in state 5 means each call yields one Business element.
								// Example: with two Business entries the calls give items 4 and 5,
								// and the next call goes through state 6 and returns false.
								state = 5;
								if (!var9_filter_elements_qname.MoveNext())
								{
									state = 6;
									break;
								}
								// Creating element.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq114_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var9_filter_elements_qname.Current, closure.var7_create_attribute_qname));
								// seq114_join gets var6 as its second argument and var5 as its
								// third, so inside it var2 is this class's var6 and var3 is this
								// class's var5.
								pos++;
								return true;

							// Releases the Business iterator after the last one and clears the
							// field.
							case 6:
								state = 0;
								// No more items to enumerate. Exit state machine.
								Altova.Mapforce.MFEnumerator.Dispose(var9_filter_elements_qname);
								var9_filter_elements_qname = null;
								return false;

						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var9_filter_elements_qname);
					var9_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// Yields two elements that share one name: one holding the literal text Code and one
		/// holding the literal text TradeName. Each is preceded by the attribute nodes it was
		/// given.
		/// </summary>
		private class seq111_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;

			public seq111_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;

				private seq111_seq_ closure;

				public Enumerator(seq111_seq_ closure)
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
				/// The switch has only two states, so the second item sets state 0 directly and the
				/// third call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							case 1:
								// The first element's content comes from seq112_seq_, which uses
								// var2, var3 and the text Code.
								state = 2;
								// Creating element.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq112_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;

							case 2:
								// The second element reuses var2 but takes var4 instead of var3,
								// and gets the text TradeName from seq113_seq_.
								state = 0;
								// Creating element.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq113_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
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
		/// Yields two attribute nodes and then the fixed string Code, which becomes the content of
		/// a header cell.
		/// </summary>
		private class seq112_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq112_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;

				private seq112_seq_ closure;

				public Enumerator(seq112_seq_ closure)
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
					while (state > 0)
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
								// The literal is yielded as a plain string, not as a node.
								current = "Code";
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
		/// Like seq112_seq_, but the closing string is TradeName.
		/// </summary>
		private class seq113_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq113_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;

				private seq113_seq_ closure;

				public Enumerator(seq113_seq_ closure)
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
					while (state > 0)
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
								// The fixed header text; no source data is read.
								current = "TradeName";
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
		/// For one Business entry it yields an element holding that entry's Code text. If the entry
		/// has a Trade child, it then yields one element for each TradeName under the first Trade.
		/// </summary>
		private class seq114_join : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Attribute passed into the Code element; inside seq110_join it was var6.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Attribute passed into both the Code element and the TradeName elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The Business entry this join is working on.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			/// <summary>
			/// Attribute passed into the TradeName elements in place of var2.
			/// </summary>
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;

			public seq114_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var6_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;

				private seq114_join closure;

				public Enumerator(seq114_join closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// TradeName iterator, opened in state 2 only when a Trade exists.
				/// </summary>
				private System.Collections.IEnumerator var5_filter_elements_qname;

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
				/// There is no state 3; state 2 either ends the walk or moves on to state 4.
				/// Example: a Business with one Trade holding two TradeName entries yields three
				/// items, while one without a Trade yields only the Code element.
				/// </summary>
				public bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Creating element.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq115_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;

							case 2:
								// Set before the check, so the break below goes straight on into
								// state 4 in the same call.
								state = 4;
								// Without a Trade element no iterator was opened, so the walk ends
								// here with nothing to release.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Trade", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
								{
									state = 0;
									return false;
								}
								// Setup iterator for filterred nodes selection.
								var5_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TradeName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Trade", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current))).GetEnumerator();
								// Only the first Trade element is scanned for TradeName children.
								break;

							case 4:
								state = 4;
								// Each TradeName child gives one element; when they run out, state
								// 5 releases the iterator.
								if (!var5_filter_elements_qname.MoveNext())
								{
									state = 5;
									break;
								}
								// Creating element.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq116_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var5_filter_elements_qname.Current));
								pos++;
								return true;

							case 5:
								state = 0;
								// Releases the TradeName iterator and clears it so that Dispose
								// does not repeat the release.
								Altova.Mapforce.MFEnumerator.Dispose(var5_filter_elements_qname);
								var5_filter_elements_qname = null;
								return false;

						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var5_filter_elements_qname);
					var5_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// Yields two attribute nodes and then the text of the first Code child of the Business
		/// entry.
		/// </summary>
		private class seq115_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq115_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;

				private seq115_seq_ closure;

				public Enumerator(seq115_seq_ closure)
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
					while (state > 0)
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
								// Takes the first Code child directly under the entry and converts
								// it to a string.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Code", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Yields two attribute nodes and then the string value of the given TradeName node itself.
		/// </summary>
		private class seq116_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq116_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;

				private seq116_seq_ closure;

				public Enumerator(seq116_seq_ closure)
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
					while (state > 0)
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
								// No child lookup is done here; the node passed in is converted as
								// it is.
								current = Altova.CoreTypes.NodeToString(closure.var3_current);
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

		private partial class seq117_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Carries the names, prepared nodes and source sequence passed in by its caller; the
			/// constructor only copies them into fields.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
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
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			/// <summary>
			/// The only field that is a sequence rather than a single node or name.
			/// </summary>
			private System.Collections.IEnumerable var16_filter_elements_qname;
			private Altova.Types.QName var17_create_qname;

			public seq117_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, System.Collections.IEnumerable var16_filter_elements_qname, Altova.Types.QName var17_create_qname)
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
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_filter_elements_qname = var16_filter_elements_qname;
				this.var17_create_qname = var17_create_qname;
			}

			/// <summary>
			/// Each call gives a new enumerator that shares this sequence's fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far.
				/// </summary>
				private int pos = 0;

				/// <summary>
				/// Owning sequence whose fields supply the values.
				/// </summary>
				private seq117_seq_ closure;
			}
		}
	}
}
