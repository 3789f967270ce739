/*
 * Builds lazily evaluated node sequences for the mapping. Filter chains pick ITR6 elements from
 * the first node of an input sequence by testing for nested elements. Three-item sequences yield a
 * given node, an attribute with value "n", and a number read as text from a nested element path.
 * Each IEnumerable keeps its constructor arguments, and each GetEnumerator returns a fresh
 * Enumerator that reads them through its closure field. Outer filters (seq3200, seq3203, seq3207)
 * wrap the enumerator of the next filter in their chain, so items move through the chain one
 * MoveNext at a time. Every MoveNext is a state machine: 1 starts, 2 scans or yields, 3 releases
 * the inner enumerator, and 0 means finished.
 */
using System.Collections;
using System.Xml.Schema;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3200_filter : IEnumerable 
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields, one per call, each item of the seq3201_filter sequence built from
				/// closure.var1_filter_elements_qname whose first ScheduleCFL child has at least
				/// one LossCFFromPrev2ndYearFromAY child; items failing the test are skipped within
				/// the same call.
				/// </summary>
				public bool MoveNext() 
				{
					// State 0 means finished, so any call after the end skips the loop and returns
					// false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								// State 2 is set before the inner enumerator is built so that
								// later calls resume the scan instead of creating a second inner
								// sequence.
								state = 2;
								// The inner sequence is created only on the first call, so no
								// element is examined until enumeration actually starts.
								var2_filter = new seq3201_filter (closure.var1_filter_elements_qname).GetEnumerator ();
							} 
							goto case 2;
							case 2:
							{
								state = 2;
								// The scan stays in state 2 across returns; the next call
								// continues from the inner enumerator's current position, so each
								// match is yielded once and in inner order.
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext ())
									{
										// Running out of inner items jumps to case 3, which
										// releases the inner enumerator and ends this sequence.
										goto case 3;
									}
									// Only the first ScheduleCFL child is examined; an item whose
									// first ScheduleCFL lacks the element is skipped even if a
									// later ScheduleCFL has it.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))
									{
										break;
									}
								}
								// The inner item itself becomes Current, not the nested element
								// that was tested; pos counts yielded items, so Position reads 1
								// after the first match.
								current = var2_filter.Current;
								pos++;

								return true;
							}
							case 3:
							{
								// State 0 is set before the release so that no later call reaches
								// case 2 with a cleared enumerator.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				

				/// <summary>
				/// Covers enumeration that is abandoned before the end; after a finished run, case
				/// 3 has already cleared var2_filter.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}


		}
		/// <summary>
		/// Innermost step under seq3200_filter: scans the ITR6 children of the first node in the
		/// given sequence and keeps those with at least one ScheduleCFL child.
		/// </summary>
		private class seq3201_filter : IEnumerable 
		{
			/// <summary>
			/// Stored as given and read only when an enumerator's first MoveNext runs, so the
			/// sequence's contents at that moment decide the result.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq3201_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// Each call returns an independent enumerator sharing this object as its closure,
				// so several enumerations over the same input can run side by side.
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				
				/// <summary>
				/// Gives the enumerator access to the captured input sequence.
				/// </summary>
				seq3201_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext builds the ITR6 scan before testing
				/// anything.
				/// </summary>
				int state = 1;
				public Enumerator(seq3201_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() 
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items already yielded; it is 0 before the first successful MoveNext.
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
				/// Walks the ITR6 children lazily and yields each one that has a ScheduleCFL child,
				/// resuming where the previous call stopped.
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
								// Only the first node of the captured sequence is searched; any
								// further nodes in it are never visited.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator ();
							} 
							goto case 2;
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext ())
									{
										goto case 3;
									}
									// Exists accepts any ScheduleCFL child; the outer filters look
									// only inside the first one.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
								}
								// The ITR6 element that passed the test is yielded, and pos
								// advances by one per yield.
								current = var2_filter_elements_qname.Current;
								pos++;

								return true;
							}
							case 3:
							{
								state = 0;
								// The scan is released as soon as it is exhausted, not only when
								// Dispose is called.
								Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				

				/// <summary>
				/// Releases the ITR6 scan when enumeration stops early; after case 3 the field is
				/// already null.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}


		}
		/// <summary>
		/// Yields three items in this order: the node given as var1_create_attribute_qname, a new
		/// attribute named by var2_create_qname with value "n", and text derived from a
		/// BusLossOthThanSpecLossCF element found under var3_current.
		/// </summary>
		private class seq3202_seq_ : IEnumerable 
		{
			/// <summary>
			/// The three values are captured at construction; nothing in them is read until the
			/// matching state of MoveNext runs.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3202_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				int pos = 0;
				
				seq3202_seq_ closure;
				/// <summary>
				/// States 1, 2 and 3 each yield one item; state 0 ends the sequence.
				/// </summary>
				int state = 1;
				public Enumerator(seq3202_seq_ closure)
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
				/// Nothing is scanned here: each call advances one state and returns true, so three
				/// true results come before the first false.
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
							// The captured node is passed through unchanged as the first item.
							current = closure.var1_create_attribute_qname;
							pos++;

							return true;
						}
							case 2:
						{
							state = 3;
							// A new attribute is built each time this state runs, so two
							// enumerations give two distinct attribute nodes with the same name
							// and value.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;

							return true;
						}
							case 3:
						{
							// State 0 is set before the conversion runs, so if the conversion
							// throws, the enumerator is already finished and later calls return
							// false.
							state = 0;
							// Takes the first ScheduleCFL under var3_current, then its first
							// LossCFFromPrev2ndYearFromAY, first CarryFwdLossDetail and first
							// BusLossOthThanSpecLossCF. That node's text is parsed as a decimal,
							// made an integer, passed through ulong and decimal to double, and
							// written back as a string, so the yielded value has no fractional
							// part.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
							pos++;

							return true;
						}
						}
					}
					// Reached on any call after the third item, once state is 0.
					return false;
				}
				

				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() 
				{
				}
			}


		}
		/// <summary>
		/// Outer filter of the LossFrmSpecBusCF chain: keeps items from seq3204_filter whose path
		/// ScheduleCFL, LossCFFromPrev2ndYearFromAY, CarryFwdLossDetail, taking the first match at
		/// each step, ends in a LossFrmSpecBusCF child.
		/// </summary>
		private class seq3203_filter : IEnumerable 
		{
			/// <summary>
			/// Passed down unchanged to seq3204_filter and from there to seq3205_filter, which is
			/// the only step that reads it directly.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq3203_filter(IEnumerable var1_filter_elements_qname)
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
				int pos = 0;
				
				seq3203_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq3203_filter closure)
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
								// seq3204_filter applies the LossCFFromPrev2ndYearFromAY test over
								// seq3205_filter's ITR6 scan, so every item reaching this loop has
								// already passed both of those tests.
								var2_filter = new seq3204_filter (closure.var1_filter_elements_qname).GetEnumerator ();
							} 
							goto case 2;
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									// Each inner MoveNext may itself skip several ITR6 elements
									// before returning, so one call here can examine many
									// elements.
									if (!var2_filter.MoveNext ())
									{
										goto case 3;
									}
									// seq3206_seq_ reads the same four-level path ending in
									// LossFrmSpecBusCF; this test only checks that such an element
									// exists.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))))))
									{
										break;
									}
								}
								// The ITR6 element is yielded, not the LossFrmSpecBusCF node that
								// was tested.
								current = var2_filter.Current;
								pos++;

								return true;
							}
							case 3:
							{
								// Ends the sequence and drops the whole inner chain at once,
								// because disposing var2_filter disposes its own inner scan in
								// turn.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				

				/// <summary>
				/// Stops the inner chain when enumeration is abandoned; a finished run has already
				/// cleared var2_filter in case 3.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}


		}
		/// <summary>
		/// Middle filter: passes on items of seq3205_filter whose first ScheduleCFL child contains
		/// a LossCFFromPrev2ndYearFromAY child, the same test that seq3200_filter applies.
		/// </summary>
		private class seq3204_filter : IEnumerable 
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3204_filter(IEnumerable var1_filter_elements_qname)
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
				int pos = 0;
				
				seq3204_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq3204_filter closure)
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
								// The captured sequence goes on to seq3205_filter, which does the
								// ITR6 scan and the ScheduleCFL existence test.
								var2_filter = new seq3205_filter (closure.var1_filter_elements_qname).GetEnumerator ();
							} 
							goto case 2;
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext ())
									{
										goto case 3;
									}
									// The ScheduleCFL child is known to exist here, because
									// seq3205_filter has already required it.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))
									{
										break;
									}
								}
								// Items that pass are handed to the outer seq3203_filter for its
								// deeper test.
								current = var2_filter.Current;
								pos++;

								return true;
							}
							case 3:
							{
								state = 0;
								// Releasing the seq3205_filter enumerator here also ends its ITR6
								// scan.
								Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				

				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}


		}
		/// <summary>
		/// ITR6 scan for the LossFrmSpecBusCF chain, identical in behaviour to seq3201_filter:
		/// keeps ITR6 children of the first input node that have a ScheduleCFL child.
		/// </summary>
		private class seq3205_filter : IEnumerable 
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3205_filter(IEnumerable var1_filter_elements_qname)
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
				int pos = 0;
				
				seq3205_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq3205_filter closure)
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
								// As in seq3201_filter, only the first node of the captured
								// sequence is searched.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator ();
							} 
							goto case 2;
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext ())
									{
										goto case 3;
									}
									// The loop continues past ITR6 elements without ScheduleCFL
									// until a match or the end is found.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
								}
								current = var2_filter_elements_qname.Current;
								pos++;

								return true;
							}
							case 3:
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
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
		/// Same three-item layout as seq3202_seq_, but the third item is read from LossFrmSpecBusCF
		/// rather than BusLossOthThanSpecLossCF.
		/// </summary>
		private class seq3206_seq_ : IEnumerable 
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3206_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				int pos = 0;
				
				seq3206_seq_ closure;
				int state = 1;
				public Enumerator(seq3206_seq_ closure)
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
							// A new attribute with value "n" is built each time this state runs.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;

							return true;
						}
							case 3:
						{
							state = 0;
							// The path and conversion chain match seq3202_seq_ except for the last
							// element, LossFrmSpecBusCF, so that value also comes out without a
							// fractional part.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
							pos++;

							return true;
						}
						}
					}
					return false;
				}
				

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() 
				{
				}
			}


		}
		/// <summary>
		/// Outer filter of the LossFrmSpecifiedBusCF chain; apart from the final element name, it
		/// has the same structure as seq3203_filter.
		/// </summary>
		private class seq3207_filter : IEnumerable 
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3207_filter(IEnumerable var1_filter_elements_qname)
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
				int pos = 0;
				
				seq3207_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq3207_filter closure)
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
								// Builds the seq3208_filter chain, which supplies ITR6 elements
								// already known to have a ScheduleCFL with a
								// LossCFFromPrev2ndYearFromAY child.
								var2_filter = new seq3208_filter (closure.var1_filter_elements_qname).GetEnumerator ();
							} 
							goto case 2;
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext ())
									{
										goto case 3;
									}
									// The name tested here, LossFrmSpecifiedBusCF, differs from
									// the LossFrmSpecBusCF of seq3203_filter, so each chain keeps
									// only items carrying its own element.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))))))
									{
										break;
									}
								}
								// The ITR6 element itself is yielded, and pos counts matches only.
								current = var2_filter.Current;
								pos++;

								return true;
							}
							case 3:
							{
								state = 0;
								// Disposing the outer enumerator releases seq3208_filter and,
								// through it, the ITR6 scan of seq3209_filter.
								Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				

				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}


		}
		/// <summary>
		/// Middle filter of the LossFrmSpecifiedBusCF chain; it applies the same
		/// LossCFFromPrev2ndYearFromAY test as seq3204_filter over seq3209_filter.
		/// </summary>
		private class seq3208_filter : IEnumerable 
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3208_filter(IEnumerable var1_filter_elements_qname)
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
				int pos = 0;
				
				seq3208_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq3208_filter closure)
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
								// The argument sequence is handed on unchanged to seq3209_filter.
								var2_filter = new seq3209_filter (closure.var1_filter_elements_qname).GetEnumerator ();
							} 
							goto case 2;
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext ())
									{
										goto case 3;
									}
									// Only the first ScheduleCFL is searched, matching the path
									// that the outer filter and seq3210_seq_ follow.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))
									{
										break;
									}
								}
								current = var2_filter.Current;
								pos++;

								return true;
							}
							case 3:
							{
								state = 0;
								// Releases the seq3209_filter scan once it has run out.
								Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				

				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}


		}
		/// <summary>
		/// ITR6 scan of the LossFrmSpecifiedBusCF chain, identical in behaviour to seq3201_filter
		/// and seq3205_filter.
		/// </summary>
		private class seq3209_filter : IEnumerable 
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3209_filter(IEnumerable var1_filter_elements_qname)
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
				int pos = 0;
				
				seq3209_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq3209_filter closure)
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
								// Again only the first node of the captured sequence is searched
								// for ITR6 children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator ();
							} 
							goto case 2;
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext ())
									{
										goto case 3;
									}
									// Requires at least one ScheduleCFL child before the element
									// is passed outward.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
								}
								current = var2_filter_elements_qname.Current;
								pos++;

								return true;
							}
							case 3:
							{
								state = 0;
								// The scan is released at exhaustion, and the field is cleared so
								// that Dispose does not release it a second time.
								Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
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
		/// Same three-item layout as seq3202_seq_ and seq3206_seq_, with the third item read from
		/// LossFrmSpecifiedBusCF.
		/// </summary>
		private class seq3210_seq_ : IEnumerable 
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3210_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				int pos = 0;
				
				seq3210_seq_ closure;
				int state = 1;
				public Enumerator(seq3210_seq_ closure)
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
							// The attribute value is always "n"; only its name comes from the
							// captured var2_create_qname.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;

							return true;
						}
							case 3:
						{
							state = 0;
							// Follows the first ScheduleCFL, LossCFFromPrev2ndYearFromAY,
							// CarryFwdLossDetail and LossFrmSpecifiedBusCF under var3_current,
							// then applies the same decimal, integer, ulong and double conversions
							// before turning the result back into a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
							pos++;

							return true;
						}
						}
					}
					// Returned on every call after the third item has been yielded.
					return false;
				}
				

				public void Dispose() 
				{
				}
			}


		}
		private partial class seq3211_filter : IEnumerable 
		{
			/// <summary>
			/// Stored as given at construction and reached by enumerators through their closure
			/// field.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq3211_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// Each call creates a new enumerator bound to this instance, so enumerations do
				// not share state.
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				
				seq3211_filter closure;
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, the same starting state as the other filter enumerators.
				/// </summary>
				int state = 1;
				public Enumerator(seq3211_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() 
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reports how many items this enumerator has yielded so far.
				/// </summary>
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
