/*
 * Builds lazy sequences over an income-tax XML tree for an Excel-style output, using hand-written
 * enumerator state machines. Each chain of three filter classes narrows the ITR3 elements under
 * the input's first item, one path level per stage, so the outer stage yields only ITR3 elements
 * that contain a given carry-forward loss element. Each *_seq_ class then yields three items for
 * one ITR3 element: a supplied node, an attribute valued "n", and that loss amount as text. Every
 * enumerator keeps its progress in an integer state field, so MoveNext can return an item and
 * resume where it stopped on the next call.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Web;
using System.Xml.Schema;

using Altova;
using Altova.Mapforce;
using Altova.Functions;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		#region "Construct"
		private partial class seq1451_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Emits three items in a fixed order, one per call, with state moving 1 → 2 → 3 →
				/// 0. A fourth call finds state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// First item: the prebuilt node passed in through the closure,
								// returned as is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// Second item: a new attribute named by the closure's QName,
								// holding the boxed string "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								// Setting state to 0 before returning makes this the last item;
								// the next MoveNext falls straight through to false.
								state = 0;
								// Walks ScheduleCFL → LossCFFromPrev3rdYearFromAY →
								// CarryFwdLossDetail → HPLossCF, taking the first match at each
								// level, and reads the node text. The text is parsed as a decimal
								// and passed through integer, unsigned-long, decimal and double
								// conversions before it becomes a string. For example, text "1500"
								// is parsed as decimal 1500 and carried through that chain.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					// Reached only when the machine is already finished (state 0).
					return false;
				}

				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Outermost filter in its chain. It yields the ITR3 elements from seq1453_filter whose
		/// first ScheduleCFL/LossCFFromPrev3rdYearFromAY/CarryFwdLossDetail path has at least one
		/// BusLossOthThanSpecLossCF child.
		/// </summary>
		private class seq1452_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence handed down unchanged through each inner filter. Only its first
			/// item is used, by the innermost stage.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1452_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// State machine over the inner filter's enumerator. It keeps the source order of the
			/// elements that pass.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1452_filter closure;
				/// <summary>
				/// Enumerator of the next inner filter. It is created on the first MoveNext and
				/// released once that enumerator is exhausted.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				/// <summary>
				/// 1 = not started, 2 = inside the scan loop, 3 = exhausted and needing cleanup, 0
				/// = finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1452_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Puts the enumerator into the finished state and zeroes the position. A following
				/// MoveNext then returns false instead of starting again.
				/// </summary>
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
				/// Pulls items from the inner filter until one passes the test and returns it. The
				/// next call jumps back into the loop through state 2. For example, take inner
				/// items A (lacking the target child) and B (having it): the first call skips A and
				/// yields B with pos 1. The second call finds the inner enumerator empty and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Case 1 falls out of the switch to run setup. Cases 2 and 3 jump to
							// the loop or to cleanup.
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}


						state = 2;
						// The inner filter is built lazily here, so no XML is read until the first
						// MoveNext.
						var2_filter = new seq1453_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0:

						for ( ; ; ) 
						{
							state = 2;
							// When the inner sequence ends, state 3 is set and control goes to
							// cleanup.
							if (!(var2_filter.MoveNext())) 
							{
								state = 3;
								goto L1;
							}
							// Each level takes only the first matching child, so later ScheduleCFL
							// or CarryFwdLossDetail siblings are never examined.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter.Current))))))))))))) 
							{
								break;
							}
							// Keeps the state at "in loop" before trying the next inner item.
							state = 2;
						}
						// The item that passed is stored and the position is advanced before the
						// method returns, so Position counts the items yielded so far.
						current = var2_filter.Current;
						pos++;
						return true;
					// Cleanup path. It marks the machine finished and releases the inner
					// enumerator so it is not held after the scan ends.
					L1:

						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if iteration is abandoned early. This is also run
				/// from cleanup, after which the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}

		/// <summary>
		/// Middle filter. It passes on the ITR3 elements from seq1454_filter whose first
		/// ScheduleCFL child contains a LossCFFromPrev3rdYearFromAY element.
		/// </summary>
		private class seq1453_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1453_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos;
				private seq1453_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(seq1453_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}


						state = 2;
						// Wraps the innermost stage, so every item seen here already has a
						// ScheduleCFL child.
						var2_filter = new seq1454_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0:

						for ( ; ; ) 
						{
							state = 2;
							if (!(var2_filter.MoveNext())) 
							{
								state = 3;
								goto L1;
							}
							// Tests only the first ScheduleCFL child of each element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter.Current))))))) 
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					L1:

						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Innermost filter. It takes the first item of the source, enumerates its ITR3 children in
		/// the ITR3 namespace, and yields those with a ScheduleCFL child.
		/// </summary>
		private class seq1454_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1454_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos;
				private seq1454_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(seq1454_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}


						state = 2;
						// Any later items of the source sequence are ignored because only the
						// first is used as the parent.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
					L0:

						for ( ; ; ) 
						{
							state = 2;
							if (!(var2_filter_elements_qname.MoveNext())) 
							{
								state = 3;
								goto L1;
							}
							// An ITR3 element with no ScheduleCFL child is skipped and the loop
							// moves to the next sibling.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))) 
							{
								break;
							}
							state = 2;
						}
						// Elements that pass are yielded unchanged. Later stages re-walk the path
						// from this ITR3 element.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					L1:

						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Three-item sequence for BusLossOthThanSpecLossCF. Its shape matches seq1451_seq_, with a
		/// different target element at the end of the path.
		/// </summary>
		private class seq1455_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded as the first item without any change.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Element from which the ScheduleCFL path is resolved for the third item. It is
			/// expected to be one of the ITR3 elements yielded by seq1452_filter.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1455_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1455_seq_ closure;

				private int state = 1;

				public Enumerator(seq1455_seq_ closure)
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

				/// <summary>
				/// Yields the three items in order across three calls, then returns false.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Reads the first BusLossOthThanSpecLossCF under the first
								// ScheduleCFL/LossCFFromPrev3rdYearFromAY/CarryFwdLossDetail path
								// and converts the text through the same numeric chain as the
								// HPLossCF item.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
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
		/// Outer filter of the LossFrmSpecBusCF chain. It yields the ITR3 elements whose
		/// carry-forward detail contains that element.
		/// </summary>
		private class seq1456_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1456_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos;
				private seq1456_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(seq1456_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}


						state = 2;
						// Depends on seq1457_filter and seq1458_filter, which apply the
						// ScheduleCFL and LossCFFromPrev3rdYearFromAY checks first.
						var2_filter = new seq1457_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0:

						for ( ; ; ) 
						{
							state = 2;
							if (!(var2_filter.MoveNext())) 
							{
								state = 3;
								goto L1;
							}
							// The same first-child path as seq1452_filter, but it tests
							// LossFrmSpecBusCF.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter.Current))))))))))))) 
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					L1:

						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Middle stage of the LossFrmSpecBusCF chain. It applies the same
		/// LossCFFromPrev3rdYearFromAY check as seq1453_filter.
		/// </summary>
		private class seq1457_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1457_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos;
				private seq1457_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(seq1457_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}


						state = 2;
						var2_filter = new seq1458_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0:

						for ( ; ; ) 
						{
							state = 2;
							if (!(var2_filter.MoveNext())) 
							{
								state = 3;
								goto L1;
							}
							// An element without LossCFFromPrev3rdYearFromAY under its first
							// ScheduleCFL is dropped here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter.Current))))))) 
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					L1:

						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Innermost stage of the LossFrmSpecBusCF chain. It selects ITR3 children of the source's
		/// first item that have a ScheduleCFL child.
		/// </summary>
		private class seq1458_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1458_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos;
				private seq1458_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(seq1458_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}


						state = 2;
						// A new FilterElements enumeration starts each time this enumerator is
						// first advanced, so separate enumerators scan independently.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
					L0:

						for ( ; ; ) 
						{
							state = 2;
							if (!(var2_filter_elements_qname.MoveNext())) 
							{
								state = 3;
								goto L1;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))) 
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					L1:

						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Three-item sequence ending with the LossFrmSpecBusCF amount. Its closure fields play the
		/// same roles as in seq1455_seq_.
		/// </summary>
		private class seq1459_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1459_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1459_seq_ closure;

				private int state = 1;

				public Enumerator(seq1459_seq_ closure)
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

				/// <summary>
				/// State runs 1 → 2 → 3 → 0, with one item returned per call.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Takes the first LossFrmSpecBusCF under the first
								// CarryFwdLossDetail and renders its text through the decimal,
								// integer, unsigned-long and double conversions.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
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
		/// Outer filter of the LossFrmSpecifiedBusCF chain. It tests a differently named element
		/// from the LossFrmSpecBusCF chain.
		/// </summary>
		private class seq1460_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1460_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos;
				private seq1460_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(seq1460_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}


						state = 2;
						// Builds seq1461_filter over the same source, so this chain runs its own
						// scan of the ITR3 elements.
						var2_filter = new seq1461_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0:

						for ( ; ; ) 
						{
							state = 2;
							if (!(var2_filter.MoveNext())) 
							{
								state = 3;
								goto L1;
							}
							// Keeps an element only when the first CarryFwdLossDetail on its path
							// has a LossFrmSpecifiedBusCF child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter.Current))))))))))))) 
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					L1:

						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Middle stage of the LossFrmSpecifiedBusCF chain. It filters on
		/// LossCFFromPrev3rdYearFromAY under the first ScheduleCFL.
		/// </summary>
		private class seq1461_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1461_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos;
				private seq1461_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(seq1461_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}


						state = 2;
						// Wraps seq1462_filter, the innermost stage of this chain.
						var2_filter = new seq1462_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0:

						for ( ; ; ) 
						{
							state = 2;
							if (!(var2_filter.MoveNext())) 
							{
								state = 3;
								goto L1;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter.Current))))))) 
							{
								break;
							}
							state = 2;
						}
						// Yields the element that passed and advances the count before returning.
						current = var2_filter.Current;
						pos++;
						return true;
					L1:

						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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

		private partial class seq1462_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence. Its first item serves as the parent whose ITR3 children are
			/// examined.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1462_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator, so the sequence can be iterated more than
				// once.
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1462_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 child elements, held between MoveNext calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Starts at 1, so the first MoveNext performs setup.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1462_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Marks the enumerator finished and clears the position count.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					// Number of items yielded so far.
					get
					{
						return pos;
					}
				}

				public object Current
				{
					// Holds the last yielded item until the next MoveNext replaces it.
					get
					{
						return current;
					}
				}

			}

		}

		#endregion

	}
}
