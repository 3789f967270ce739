/*
 * Builds lazy, pull-based node sequences over an XML tree that hold carry-forward loss values.
 * There are three filter chains. Each starts from the ITR3 children of the first input node and
 * narrows them in three steps. The innermost step keeps elements with a ScheduleCFL child. The
 * middle step keeps those whose first ScheduleCFL has a LossCFFromPrev8thYearFromAY child. The
 * outer step keeps those whose path goes on through CarryFwdLossDetail to one leaf element. The
 * filter enumerators are state machines: each opens its inner enumerator on the first MoveNext and
 * disposes it once exhausted or on Dispose. The sequence classes yield a passed-in attribute node,
 * a new attribute, and a leaf's text converted as a number.
 */
namespace XmlToDataSet
{
	using Altova;
	using Altova.Mapforce;
	using System.Collections;
	using MFCore = Altova.Functions.Core;

	public partial class MappingMapToExcel_file_3 : TraceProvider
	{
		private partial class seq1297_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields the seq1298 items whose first ScheduleCFL, then first
				/// LossCFFromPrev8thYearFromAY, then first CarryFwdLossDetail has a
				/// BusLossOthThanSpecLossCF child. Only the first match is followed at each step.
				/// So an item whose BusLossOthThanSpecLossCF sits under a second CarryFwdLossDetail
				/// sibling is rejected.
				/// </summary>
				public bool MoveNext()
				{
					// Cases that only change state, or that reject an item, break out of the
					// switch and come round again here. Only a return or state 0 ends the call.
					while (state != 0)
					{
						switch (state)
						{
							// Runs once per enumeration. The inner filter is built here rather
							// than in the constructor, so no XML is read until the first MoveNext.
							case 1: // start of MoveNext
								state = 2;
								// The raw input collection kept by the enclosing filter is handed
								// down unchanged. Only the innermost filter reads it.
								var2_filter = new seq1298_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2: // pull next item from seq1
								// An exhausted source moves to state 3 instead of returning at
								// once, so the inner enumerator is released in one place.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}

								// check of where condition of FOR-expression 'var2_filter'
								if (MFCore.Exists(MFCore.FilterElements(MFCore.CreateQName("BusLossOthThanSpecLossCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("LossCFFromPrev8thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									// pos counts accepted items only. After two nodes are returned
									// Position is 2, whatever number of items were skipped before
									// them.
									current = var2_filter.Current; pos++;
									return true; // iterator returns next item
								}
								// The item failed the test. The loop re-enters state 2 and pulls
								// the next one without returning to the caller.
								break;
							case 3: // iterator exhausted
								state = 0;
								// The inner enumerator is released as soon as it runs dry, not
								// only when the caller disposes this one.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false; // no more items in iterator
						} // switch
					} // while (state != 0)
					// Reached when MoveNext is called again after exhaustion or after Reset, since
					// both leave state at 0.
					return false;
				}

				/// <summary>
				/// Lets a caller that stops early release the inner enumerator. It can also run
				/// after state 3 has already released it and set the field to null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			};
		}


		/// <summary>
		/// Middle filter of the BusLossOthThanSpecLossCF chain. It keeps the seq1299 elements whose
		/// first ScheduleCFL child has a LossCFFromPrev8thYearFromAY child. seq1302 and seq1306
		/// repeat this test for the other chains.
		/// </summary>
		private class seq1298_filter : IEnumerable
		{
			/// <summary>
			/// The input sequence stored for the inner filter. This class never reads its items
			/// itself.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1298_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Every call returns a new enumerator with its own state. So each pass over the same
			/// filter re-reads the tree from the start.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last accepted node. It keeps that value after the enumeration ends.
				/// </summary>
				private object current;
				private int pos = 0;
				/// <summary>
				/// 1 means not started, 2 means pulling from the inner enumerator, 3 means cleanup,
				/// and 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1298_filter closure)
				{
					this.closure = closure;
				}

				private seq1298_filter closure;
				private IEnumerator var2_filter = null;
				/// <summary>
				/// Puts the enumerator into the finished state, so later MoveNext calls return
				/// false. pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0; pos = 0;
				}

				/// <summary>
				/// The 1-based count of nodes returned so far, or 0 before the first.
				/// </summary>
				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // start of MoveNext
								state = 2;
								// The innermost filter supplies ITR3 elements that already have a
								// ScheduleCFL child. The test below only has to look one level
								// deeper.
								var2_filter = new seq1299_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2: // pull next item from seq1
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}

								// check of where condition of FOR-expression 'var2_filter'
								if (MFCore.Exists(MFCore.FilterElements(MFCore.CreateQName("LossCFFromPrev8thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									// The accepted node is the ITR3 element itself, not the nested
									// element that was tested.
									current = var2_filter.Current; pos++;
									return true; // iterator returns next item
								}
								// Rejected elements are dropped without changing pos.
								break;
							case 3: // iterator exhausted
								state = 0;
								// Disposing here ties the inner enumerator's lifetime to this
								// enumeration.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false; // no more items in iterator
						} // switch
					} // while (state != 0)
					// Only reached once state is 0.
					return false;
				}

				/// <summary>
				/// Safe to call at any point. The inner enumerator exists only between state 1 and
				/// state 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			};
		}


		/// <summary>
		/// Innermost filter, shared in form by seq1303 and seq1307. It reads the first item of its
		/// input as a node, walks that node's ITR3 children, and keeps each one that has at least
		/// one ScheduleCFL child.
		/// </summary>
		private class seq1299_filter : IEnumerable
		{
			/// <summary>
			/// Source collection. Items after the first are never consulted.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1299_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private int state = 1;
				public Enumerator(seq1299_filter closure)
				{
					this.closure = closure;
				}

				private seq1299_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 children. Elements are tested one at a time, so only as
				/// many are examined as the caller pulls.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // start of MoveNext
								state = 2;
								// For an input of three root nodes, only the first is searched.
								// ITR3 uses a different namespace from ScheduleCFL and the deeper
								// elements, so both names must match exactly.
								var2_filter_elements_qname = MFCore.FilterElements(MFCore.CreateQName("ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)MFCore.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2: // pull next item from seq1
								// No more ITR3 children, so move to cleanup.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}

								// check of where condition of FOR-expression 'var2_filter_elements_qname'
								if (MFCore.Exists(MFCore.FilterElements(MFCore.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									// The ITR3 element is kept whole. Outer filters test deeper
									// paths beneath it.
									current = var2_filter_elements_qname.Current; pos++;
									return true; // iterator returns next item
								}
								// An ITR3 element without ScheduleCFL is skipped, and the loop
								// pulls the next child.
								break;
							case 3: // iterator exhausted
								state = 0;
								// Releases the child enumerator once the children are exhausted.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false; // no more items in iterator
						} // switch
					} // while (state != 0)
					return false;
				}

				/// <summary>
				/// Releases the child enumerator if the caller stops before exhaustion.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			};
		}


		/// <summary>
		/// Fixed three-item sequence built around one current node. Each item is computed in
		/// MoveNext only when pulled, so the numeric read in item 3 happens only if the caller asks
		/// for the third item.
		/// </summary>
		private class seq1300_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root from which the third item's element path is walked.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1300_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				public Enumerator(seq1300_seq_ closure)
				{
					this.closure = closure;
				}

				private seq1300_seq_ closure;
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Each call returns exactly one item and advances the state. The first three calls
				/// return true, and any later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // sequence item 1
								state = 2;
								// The stored attribute node is returned as is. A new one is not
								// created.
								current = closure.var1_create_attribute_qname; pos++;
								return true;
							case 2: // sequence item 2
								state = 3;
								// A new attribute is created on every enumeration, named by
								// var2_create_qname, with the boxed string n as its value.
								current = MFCore.CreateAttribute(closure.var2_create_qname, MFCore.Box("n"));
								pos++;
								return true;

							case 3: // sequence item 3
								// State is cleared before returning, so the fourth call skips the
								// loop and returns false.
								state = 0;
								// Follows the first ScheduleCFL, LossCFFromPrev8thYearFromAY and
								// CarryFwdLossDetail elements under var3_current down to
								// BusLossOthThanSpecLossCF. It reads that element's text and
								// passes it through decimal, integer, unsigned long, decimal and
								// double conversions before DoubleToString. For example, a text of
								// 1500 keeps the value 1500 through each step.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("BusLossOthThanSpecLossCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("LossCFFromPrev8thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						} // switch
					} // while (state != 0)
					// Only reached after all three items were returned or after Reset.
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() { }
			};
		}


		/// <summary>
		/// Outer filter of the second chain. It uses the same state machine as seq1297, but the
		/// leaf tested under CarryFwdLossDetail is LossFrmSpecBusCF.
		/// </summary>
		private class seq1301_filter : IEnumerable
		{
			/// <summary>
			/// Input passed down through seq1302 to seq1303.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1301_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private int state = 1;
				public Enumerator(seq1301_filter closure)
				{
					this.closure = closure;
				}

				private seq1301_filter closure;
				/// <summary>
				/// Enumerator over seq1302's results, open only between the first MoveNext and
				/// exhaustion or Dispose.
				/// </summary>
				private IEnumerator var2_filter = null;
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Same control flow as the other filters. Only the element path in the where test
				/// differs.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // start of MoveNext
								state = 2;
								// Built lazily on the first call, so an unenumerated filter reads
								// nothing.
								var2_filter = new seq1302_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2: // pull next item from seq1
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}

								// check of where condition of FOR-expression 'var2_filter'
								if (MFCore.Exists(MFCore.FilterElements(MFCore.CreateQName("LossFrmSpecBusCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("LossCFFromPrev8thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									// Returns the ITR3 element that passed all three levels of
									// tests.
									current = var2_filter.Current; pos++;
									return true; // iterator returns next item
								}
								// Elements without LossFrmSpecBusCF at the first-match path are
								// skipped.
								break;
							case 3: // iterator exhausted
								state = 0;
								// The inner chain is released as soon as it is exhausted.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false; // no more items in iterator
						} // switch
					} // while (state != 0)
					return false;
				}

				/// <summary>
				/// Covers callers that stop before the chain is exhausted.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			};
		}


		/// <summary>
		/// Middle filter of the LossFrmSpecBusCF chain. It applies the same
		/// LossCFFromPrev8thYearFromAY test as seq1298 to the elements from seq1303.
		/// </summary>
		private class seq1302_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1302_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private int state = 1;
				public Enumerator(seq1302_filter closure)
				{
					this.closure = closure;
				}

				private seq1302_filter closure;
				private IEnumerator var2_filter = null;
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // start of MoveNext
								state = 2;
								// Opens the innermost filter over the same input.
								var2_filter = new seq1303_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2: // pull next item from seq1
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}

								// check of where condition of FOR-expression 'var2_filter'
								if (MFCore.Exists(MFCore.FilterElements(MFCore.CreateQName("LossCFFromPrev8thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									// Keeps the ITR3 element whose first ScheduleCFL has the
									// required child.
									current = var2_filter.Current; pos++;
									return true; // iterator returns next item
								}
								// Rejected element. Loop back and pull the next one.
								break;
							case 3: // iterator exhausted
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false; // no more items in iterator
						} // switch
					} // while (state != 0)
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			};
		}


		/// <summary>
		/// Innermost filter of the LossFrmSpecBusCF chain. It yields ITR3 children of the first
		/// input item that have a ScheduleCFL child.
		/// </summary>
		private class seq1303_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1303_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private int state = 1;
				public Enumerator(seq1303_filter closure)
				{
					this.closure = closure;
				}

				private seq1303_filter closure;
				private IEnumerator var2_filter_elements_qname = null;
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // start of MoveNext
								state = 2;
								// Only the first input item is searched for ITR3 children.
								var2_filter_elements_qname = MFCore.FilterElements(MFCore.CreateQName("ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)MFCore.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2: // pull next item from seq1
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}

								// check of where condition of FOR-expression 'var2_filter_elements_qname'
								if (MFCore.Exists(MFCore.FilterElements(MFCore.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									// The ITR3 element is returned for the outer filters to test
									// further.
									current = var2_filter_elements_qname.Current; pos++;
									return true; // iterator returns next item
								}
								break;
							case 3: // iterator exhausted
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false; // no more items in iterator
						} // switch
					} // while (state != 0)
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			};
		}


		/// <summary>
		/// Three-item sequence matching seq1300, except item 3 reads LossFrmSpecBusCF instead of
		/// BusLossOthThanSpecLossCF.
		/// </summary>
		private class seq1304_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1304_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				public Enumerator(seq1304_seq_ closure)
				{
					this.closure = closure;
				}

				private seq1304_seq_ closure;
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // sequence item 1
								state = 2;
								// First item: the stored attribute node, unchanged.
								current = closure.var1_create_attribute_qname; pos++;
								return true;
							case 2: // sequence item 2
								state = 3;
								// Second item: a new attribute named by var2_create_qname with the
								// value n.
								current = MFCore.CreateAttribute(closure.var2_create_qname, MFCore.Box("n"));
								pos++;
								return true;

							case 3: // sequence item 3
								state = 0;
								// Third item: the LossFrmSpecBusCF text under the first-match path
								// from var3_current, converted through the same decimal, integer,
								// unsigned long and double steps as in seq1300.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("LossFrmSpecBusCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("LossCFFromPrev8thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						} // switch
					} // while (state != 0)
					return false;
				}

				public void Dispose() { }
			};
		}


		/// <summary>
		/// Outer filter of the third chain. Its leaf is LossFrmSpecifiedBusCF, a different element
		/// name from the LossFrmSpecBusCF that seq1301 tests.
		/// </summary>
		private class seq1305_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1305_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private int state = 1;
				public Enumerator(seq1305_filter closure)
				{
					this.closure = closure;
				}

				private seq1305_filter closure;
				/// <summary>
				/// Enumerator over seq1306's results.
				/// </summary>
				private IEnumerator var2_filter = null;
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // start of MoveNext
								state = 2;
								// Opens the middle filter of this chain on the first call.
								var2_filter = new seq1306_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2: // pull next item from seq1
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}

								// check of where condition of FOR-expression 'var2_filter'
								if (MFCore.Exists(MFCore.FilterElements(MFCore.CreateQName("LossFrmSpecifiedBusCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("LossCFFromPrev8thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									// Returns the ITR3 element that has LossFrmSpecifiedBusCF at
									// the first-match path.
									current = var2_filter.Current; pos++;
									return true; // iterator returns next item
								}
								// No match under the first CarryFwdLossDetail, so the element is
								// skipped.
								break;
							case 3: // iterator exhausted
								state = 0;
								// Releases the inner chain once it is exhausted.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false; // no more items in iterator
						} // switch
					} // while (state != 0)
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			};
		}


		/// <summary>
		/// Middle filter of the LossFrmSpecifiedBusCF chain. It has the same test as seq1298 and
		/// seq1302.
		/// </summary>
		private class seq1306_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1306_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private int state = 1;
				public Enumerator(seq1306_filter closure)
				{
					this.closure = closure;
				}

				private seq1306_filter closure;
				private IEnumerator var2_filter = null;
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // start of MoveNext
								state = 2;
								// Opens the innermost filter of this chain.
								var2_filter = new seq1307_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2: // pull next item from seq1
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}

								// check of where condition of FOR-expression 'var2_filter'
								if (MFCore.Exists(MFCore.FilterElements(MFCore.CreateQName("LossCFFromPrev8thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									// Keeps elements whose first ScheduleCFL has a
									// LossCFFromPrev8thYearFromAY child.
									current = var2_filter.Current; pos++;
									return true; // iterator returns next item
								}
								break;
							case 3: // iterator exhausted
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false; // no more items in iterator
						} // switch
					} // while (state != 0)
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			};
		}


		/// <summary>
		/// Innermost filter of the LossFrmSpecifiedBusCF chain. It has the same ITR3 and
		/// ScheduleCFL test as seq1299.
		/// </summary>
		private class seq1307_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1307_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private int state = 1;
				public Enumerator(seq1307_filter closure)
				{
					this.closure = closure;
				}

				private seq1307_filter closure;
				private IEnumerator var2_filter_elements_qname = null;
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // start of MoveNext
								state = 2;
								// Reads ITR3 children of the first input item only.
								var2_filter_elements_qname = MFCore.FilterElements(MFCore.CreateQName("ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)MFCore.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2: // pull next item from seq1
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}

								// check of where condition of FOR-expression 'var2_filter_elements_qname'
								if (MFCore.Exists(MFCore.FilterElements(MFCore.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									// Returns the ITR3 element that has ScheduleCFL.
									current = var2_filter_elements_qname.Current; pos++;
									return true; // iterator returns next item
								}
								break;
							case 3: // iterator exhausted
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false; // no more items in iterator
						} // switch
					} // while (state != 0)
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			};
		}


		private partial class seq1308_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node stored for the sequence's enumerator.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Qualified name stored for the sequence's enumerator.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node stored for the sequence's enumerator.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1308_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Every call creates a new enumerator starting in state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// Starts at 1 and is set to 0 by Reset.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1308_seq_ closure)
				{
					this.closure = closure;
				}

				private seq1308_seq_ closure;
				/// <summary>
				/// Clears the state and the count of returned items.
				/// </summary>
				public void Reset()
				{
					state = 0; pos = 0;
				}

				/// <summary>
				/// Number of items returned so far.
				/// </summary>
				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }
			};
		}
	}
}
