/*
 * Builds lazily evaluated node sequences over an XML tree for three figures under ScheduleCFL:
 * TotalLossCFSummary, TotalOfBFLossesEarlierYrs and AdjTotBFLossInBFLA. For each figure, a base
 * filter takes the first item of its input, walks that node's ITR5 child elements and keeps those
 * holding a ScheduleCFL child. One or two outer filters wrap the base filter and keep only the
 * nodes that also hold the deeper element path. A matching seq_ class yields three items: a
 * supplied node, an attribute built from a QName and the string "n", and the figure's text
 * converted to a whole number and back to a string. Every enumerator is a state machine in which 1
 * means not started, 2 means pulling from the inner source, 3 means cleanup and 0 means finished;
 * work starts only on the first MoveNext.
 */
using Altova.Mapforce;
using System;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider
	{
		private partial class seq1559_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Yields the nodes from seq1560_filter whose first ScheduleCFL child holds at
				/// least one TotalLossCFSummary element. Nodes that fail the test are skipped
				/// inside the for loop without returning, so one call may consume many inner items
				/// before it finds a match.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The inner sequence is built on the first call rather than in the
							// constructor, so nothing is read from the input until enumeration
							// begins. State is set to 2 beforehand so the next call resumes
							// directly in the loop.
							var2_filter = new seq1560_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							for(;;)
							{
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// First picks a single ScheduleCFL element, so when a node holds
								// several, only the TotalLossCFSummary children of the first one
								// decide the match.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									// Returning with state still 2 lets the next MoveNext continue
									// with the following inner item; pos becomes 1 on the first
									// match, 2 on the second, and so on.
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
						}
						// Exhaustion path: state 0 makes every later call skip the while loop and
						// return false, and the inner enumerator is released as soon as it runs
						// dry.
						if (state == 3)
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); //Dispose the parent enumerator
							var2_filter = null;
							return false;
						}
					}
					// Reached only when state was already 0, as after exhaustion or Reset.
					return false;
				}
				/// <summary>
				/// Covers a caller that stops before the end: it releases the inner enumerator that
				/// state 3 would otherwise have released, and the null keeps a later call from
				/// touching that enumerator again.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Base filter of the TotalLossCFSummary chain. GetEnumerator hands out a new enumerator on
		/// each call, and each enumerator evaluates the stored input on its own.
		/// </summary>
		private class seq1560_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is used, as the node whose ITR5 children are
			/// scanned.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1560_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator, System.IDisposable
			{
				seq1560_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext sets up the ITR5 child enumeration.
				/// </summary>
				int state = 1;
				public Enumerator(seq1560_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Moves straight to the finished state and zeroes the count, so a MoveNext after
				/// Reset returns false instead of starting over; the inner enumerator is left as it
				/// is.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				int pos = 0;
				/// <summary>
				/// Number of items returned so far; 0 before the first successful MoveNext.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Holds the last yielded node and keeps that value after MoveNext returns false.
				/// </summary>
				object current;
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
						if (state == 1)
						{
							state = 2;
							// Only the first input item is used. The ITR5 name is qualified with
							// its own namespace, which differs from the one used for ScheduleCFL
							// and every element below it.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							for(;;)
							{
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A child is kept when it has at least one ScheduleCFL element.
								// For example, if only the second of three ITR5 children has
								// ScheduleCFL, the first call returns that child and the next call
								// returns false.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
						}
						if (state == 3)
						{
							state = 0;
							// Released as soon as it is exhausted rather than waiting for Dispose.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Needed when enumeration is abandoned early; after normal exhaustion the field is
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
		/// Fixed three-item sequence that pairs a supplied node and a new attribute with the
		/// LossFrmSpecBusCF value found under TotalLossCFSummary.
		/// </summary>
		private class seq1561_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created in the second step.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the ScheduleCFL path followed for the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq1561_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator, System.IDisposable
			{
				seq1561_seq_ closure;
				/// <summary>
				/// Values 1, 2 and 3 select the item to return next; 0 ends the sequence.
				/// </summary>
				int state = 1;
				public Enumerator(seq1561_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				int pos = 0;
				public int Position
				{
					get
					{
						return pos;
					}
				}
				object current;
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Each call returns one item and advances state, so a full run yields three items
				/// with Position ending at 3, and the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item: an attribute named by the stored QName whose value is
							// the boxed string "n". It is built when this step runs, not in the
							// constructor.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows ScheduleCFL, TotalLossCFSummary, LossSummaryDetail and
							// LossFrmSpecBusCF, taking the first element at each level. The text
							// is then parsed as a decimal and passed through integer, unsigned
							// long, decimal and double before being turned into a string. Text of
							// 25000 keeps the value 25000 through every step, while a fractional
							// part does not survive the integer step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					// Reached once state is 0, after the third item or after Reset.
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
		/// Outermost filter of the TotalOfBFLossesEarlierYrs chain. It wraps seq1563_filter and
		/// adds the LossSummaryDetail/LossFrmSpecifiedBusCF test, so each node it yields has passed
		/// three tests in all.
		/// </summary>
		private class seq1562_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed straight through to seq1563_filter; this class does not read it itself.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1562_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator, System.IDisposable
			{
				seq1562_filter closure;
				/// <summary>
				/// Enumerator of seq1563_filter, created on the first MoveNext and set to null once
				/// released.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1562_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				int pos = 0;
				public int Position
				{
					get
					{
						return pos;
					}
				}
				object current;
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
						if (state == 1)
						{
							state = 2;
							// Because the filters are chained, each node from seq1564_filter is
							// tested by seq1563_filter before it reaches the test below.
							var2_filter = new seq1563_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							for(;;)
							{
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Takes the first element at each level: the first ScheduleCFL,
								// its first TotalOfBFLossesEarlierYrs and that element's first
								// LossSummaryDetail must hold a LossFrmSpecifiedBusCF element for
								// the node to pass.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
						}
						// Ends the sequence for good; since Reset also sets state 0, nothing here
						// restarts the chain.
						if (state == 3)
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); //Dispose the parent enumerator
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releasing this enumerator is the only path by which the chain below it is closed
				/// when the caller stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); //Dispose the parent enumerator
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle filter of the TotalOfBFLossesEarlierYrs chain. It keeps the nodes from
		/// seq1564_filter whose first ScheduleCFL holds a TotalOfBFLossesEarlierYrs element.
		/// </summary>
		private class seq1563_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1563_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator, System.IDisposable
			{
				seq1563_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1563_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				int pos = 0;
				public int Position
				{
					get
					{
						return pos;
					}
				}
				object current;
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
						if (state == 1)
						{
							state = 2;
							// Built lazily on the first call, just as the outer filter builds this
							// one.
							var2_filter = new seq1564_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							for(;;)
							{
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Tests only for existence, so an empty TotalOfBFLossesEarlierYrs
								// element still passes.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
						}
						// Ends this level. The outer filter then sees MoveNext return false and
						// moves to its own state 3.
						if (state == 3)
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); //Dispose the parent enumerator
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); //Dispose the parent enumerator
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Same ITR5-with-ScheduleCFL test as seq1560_filter, used as the base of the
		/// TotalOfBFLossesEarlierYrs chain. Each chain builds its own instance, so the ITR5
		/// children are scanned separately for each figure.
		/// </summary>
		private class seq1564_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1564_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator, System.IDisposable
			{
				seq1564_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Begins unstarted; no child scan happens until MoveNext.
				/// </summary>
				int state = 1;
				public Enumerator(seq1564_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				int pos = 0;
				public int Position
				{
					get
					{
						return pos;
					}
				}
				object current;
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
						if (state == 1)
						{
							state = 2;
							// ITR5 children of the first input item only; other items in the input
							// sequence are ignored.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							for(;;)
							{
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Nodes without ScheduleCFL are dropped here, so the outer filters
								// can assume that at least one ScheduleCFL child exists when they
								// take First.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
						}
						// Releases the child enumeration at the end and stops further calls.
						if (state == 3)
						{
							state = 0;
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
		/// Three-item sequence shaped like seq1561_seq_; it differs only in the element path used
		/// for the third item.
		/// </summary>
		private class seq1565_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq1565_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator, System.IDisposable
			{
				seq1565_seq_ closure;
				/// <summary>
				/// Same 1-2-3-0 progression as the other seq_ enumerators.
				/// </summary>
				int state = 1;
				public Enumerator(seq1565_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				int pos = 0;
				public int Position
				{
					get
					{
						return pos;
					}
				}
				object current;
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
						switch(state)
						{
						case 1:
							state = 2;
							// Supplied node, returned as is.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Same attribute construction as in the other seq_ classes, using this
							// instance's QName.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Path is ScheduleCFL, TotalOfBFLossesEarlierYrs, LossSummaryDetail,
							// LossFrmSpecifiedBusCF, the same path that seq1562_filter tests for.
							// The conversion chain then matches the one in seq1561_seq_.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					// Reached after the third item or a Reset.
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
		/// Outermost filter of the AdjTotBFLossInBFLA chain. It wraps seq1567_filter and adds the
		/// LossSummaryDetail/LossFrmSpecifiedBusCF test under AdjTotBFLossInBFLA.
		/// </summary>
		private class seq1566_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1566_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator, System.IDisposable
			{
				seq1566_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1566_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				int pos = 0;
				public int Position
				{
					get
					{
						return pos;
					}
				}
				object current;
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
						if (state == 1)
						{
							state = 2;
							// Creating this builds seq1567_filter, which in turn builds
							// seq1568_filter on its own first call.
							var2_filter = new seq1567_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							for(;;)
							{
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Checks the first ScheduleCFL, its first AdjTotBFLossInBFLA and
								// that element's first LossSummaryDetail for a
								// LossFrmSpecifiedBusCF child.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
						}
						// When the inner chain runs dry, this level finishes too.
						if (state == 3)
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); //Dispose the parent enumerator
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); //Dispose the parent enumerator
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle filter of the AdjTotBFLossInBFLA chain. It keeps the nodes from seq1568_filter
		/// whose first ScheduleCFL holds AdjTotBFLossInBFLA.
		/// </summary>
		private class seq1567_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1567_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator, System.IDisposable
			{
				seq1567_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1567_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				int pos = 0;
				public int Position
				{
					get
					{
						return pos;
					}
				}
				object current;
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
						if (state == 1)
						{
							state = 2;
							// Base-level enumerator, opened on the first call only.
							var2_filter = new seq1568_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							for(;;)
							{
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Existence test only; the content of AdjTotBFLossInBFLA is not
								// examined at this level.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
						}
						// Finishes this level and releases the base filter's enumerator.
						if (state == 3)
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); //Dispose the parent enumerator
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); //Dispose the parent enumerator
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Base of the AdjTotBFLossInBFLA chain, with the same ITR5-with-ScheduleCFL test as
		/// seq1560_filter and seq1564_filter.
		/// </summary>
		private class seq1568_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1568_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator, System.IDisposable
			{
				seq1568_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq1568_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				int pos = 0;
				public int Position
				{
					get
					{
						return pos;
					}
				}
				object current;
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
						if (state == 1)
						{
							state = 2;
							// Scans the ITR5 children of the first input item.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							for(;;)
							{
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Keeps a child only if it holds a ScheduleCFL element.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
						}
						// Stops the sequence and releases the child enumeration.
						if (state == 3)
						{
							state = 0;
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
		/// Three-item sequence whose third item reads LossFrmSpecifiedBusCF under
		/// AdjTotBFLossInBFLA.
		/// </summary>
		private class seq1569_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq1569_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator, System.IDisposable
			{
				seq1569_seq_ closure;
				int state = 1;
				public Enumerator(seq1569_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				int pos = 0;
				public int Position
				{
					get
					{
						return pos;
					}
				}
				object current;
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
						switch(state)
						{
						case 1:
							state = 2;
							// Supplied node, yielded first.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Attribute from the stored QName with the boxed string "n" as its
							// value.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Path is ScheduleCFL, AdjTotBFLossInBFLA, LossSummaryDetail,
							// LossFrmSpecifiedBusCF, taking the first element at each level. The
							// parse and conversion steps are the same as in the other seq_
							// classes.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					// Returns false after three items.
					return false;
				}
				/// <summary>
				/// Empty, because no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq1570_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence that this filter's enumerators read.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1570_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call creates an independent enumerator bound to this instance.
				return new Enumerator(this);
			}
			private partial class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator, System.IDisposable
			{
				seq1570_filter closure;
				/// <summary>
				/// Inner enumerator slot; it starts out null.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// State 1 marks an enumerator that has not yet started.
				/// </summary>
				int state = 1;
				public Enumerator(seq1570_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the finished state and clears the count, as in the other enumerators.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Count of items yielded so far.
				/// </summary>
				int pos = 0;
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Last item yielded, exposed through Current.
				/// </summary>
				object current;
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
