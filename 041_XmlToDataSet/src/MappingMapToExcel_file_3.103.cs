/*
 * Walks income-tax return XML lazily and picks values out of its ScheduleBFLA section. Each
 * *_filter enumerable takes an input sequence and reads the ITR3 elements under that sequence's
 * first node. It yields only those elements that contain a given nested path. seq1105_filter and
 * seq1108_filter each add a deeper test on top of seq1106_filter and seq1109_filter. Each *_seq_
 * enumerable yields exactly three items for one node: a given attribute node, a new attribute with
 * the value "n", and a number read from a fixed ScheduleBFLA path as a string. All enumerators are
 * state machines that resume where the previous MoveNext call stopped.
 */
using System;
using System.Web;
using System.Xml.XPath;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		partial class seq1099_filter : System.Collections.IEnumerable
		{

			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Resume point for MoveNext. 1 means not started, 2 means inside the scan loop, 3
				/// means the input is exhausted and cleanup is due, and 0 means finished.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Keeps the owning enumerable, so the input sequence is read on the first MoveNext
				/// and not here.
				/// </summary>
				public Enumerator(seq1099_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, so after a Reset MoveNext skips its loop and returns false. pos
				/// goes back to zero.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far. pos is incremented just before each true return,
				/// so it reads 1 after the first match.
				/// </summary>
				public Int32 Position 
				{
					get { return pos; }
				}

				public object Current 
				{
					get { return current; }
				}

				/// <summary>
				/// Each call runs until the next ITR3 element that passes the test, stores it in
				/// current and returns true. State stays at 2, so the next call jumps back into the
				/// scan loop through goto lbl_2. Example: take three ITR3 elements where only the
				/// second has ScheduleBFLA/HP. The first call skips the first element and returns
				/// the second. The second call tests the third, fails, finds the inner enumerator
				/// exhausted, moves to state 3 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						// Dispatches to the stored resume point. State 1 falls out of the switch
						// to start the scan.
						switch (state)
						{
							case 1: break;
							case 2: goto lbl_2;
							case 3: goto lbl_3;
							default: continue;
						}
						state = 2;
						// Created once, on the first call, over the ITR3 child elements of the
						// first node in the input sequence. State is set to 2 first, so later
						// calls resume at lbl_2 instead of rebuilding it.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					lbl_2:
						while (true)
						{
							state = 2;
							bool ret = var2_filter_elements_qname.MoveNext();
							// When the inner enumerator runs out, state 3 routes this call to
							// cleanup.
							if (!ret) { state = 3; goto lbl_3; }
							// Keeps the element only if its first ScheduleBFLA child has at least
							// one HP child. Otherwise the loop moves on to the next ITR3 element
							// without returning.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}

						// The matching element becomes Current and stays valid until the next
						// MoveNext.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					// Cleanup runs once. State 0 ends the outer loop for every later call, and the
					// inner enumerator is released and the field cleared.
					lbl_3:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}

					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when the caller stops before the sequence is
				/// exhausted.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields three items for one node in a fixed order. The third item is the value of
		/// ScheduleBFLA/HP/IncBFLA/BFAllUs35Cl4Setoff under that node.
		/// </summary>
		class seq1100_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Item yielded first, passed through unchanged.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleBFLA path supplies the third item.
			/// </summary>
			IMFNode var3_current;

			public seq1100_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Resume point. 1, 2 and 3 select which of the three items comes next, and 0 means
				/// all three have been yielded.
				/// </summary>
				int state = 1;

				object current;
				seq1100_seq_ closure;
				public Enumerator(seq1100_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				int pos;
				public Int32 Position 
				{
					get { return pos; }
				}

				public object Current 
				{
					get { return current; }
				}

				/// <summary>
				/// Trace: the first call returns the given attribute node (Position 1) and the
				/// second the new attribute (Position 2). The third call returns the number string
				/// (Position 3), and the fourth finds state 0 and returns false. Each case sets the
				/// next state before returning, so the following call picks up the next item.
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
								// First item: the attribute node given to the constructor.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: 
							{
								state = 3;
								// Second item: a new attribute whose value is the boxed string
								// "n". A new attribute is built each time this case runs.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
							case 3: 
							{
								state = 0;
								// Third item: text of the first BFAllUs35Cl4Setoff element along
								// the first ScheduleBFLA/HP/IncBFLA chain. The text is parsed as a
								// decimal, converted to an integer, then passed through unsigned
								// long, decimal and double before becoming a string. Only the
								// first match is used at every level.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}

					return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Keeps the ITR3 elements under the first input node whose first ScheduleBFLA child has an
		/// HP child. This is the same test as seq1099_filter.
		/// </summary>
		class seq1101_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence. Only its first item is used, as the parent of the ITR3 elements.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1101_filter(System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				int state = 1;

				object current;
				seq1101_filter closure;
				public Enumerator(seq1101_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				int pos;
				public Int32 Position 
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
							case 1: break;
							case 2: goto lbl_2;
							case 3: goto lbl_3;
							default: continue;
						}
						// Built on the first call only. State 2 is set first so later calls resume
						// inside the scan loop.
						state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					lbl_2:
						while (true)
						{
							state = 2;
							bool ret = var2_filter_elements_qname.MoveNext();
							// Exhausted input moves to state 3, where the inner enumerator is
							// released.
							if (!ret) { state = 3; goto lbl_3; }
							// Test: at least one HP under the first ScheduleBFLA of the current
							// ITR3 element.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					// Final step. State 0 makes all later calls return false at once.
					lbl_3:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}


				/// <summary>
				/// Enumerator over the ITR3 elements. It is kept between calls and cleared after
				/// release.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}

		/// <summary>
		/// Same three-item shape as seq1100_seq_. The number comes from
		/// ScheduleBFLA/HP/IncBFLA/IncOfCurYrAfterSetOffBFLosses.
		/// </summary>
		class seq1102_seq_ : System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;

			public seq1102_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				int state = 1;

				object current;
				seq1102_seq_ closure;
				public Enumerator(seq1102_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				int pos;
				public Int32 Position 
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
								// First item: the given attribute node, as passed in.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: 
							{
								state = 3;
								// Second item: a new attribute named by var2_create_qname with the
								// value "n".
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
							case 3: 
							{
								state = 0;
								// Third item: text of the first IncOfCurYrAfterSetOffBFLosses
								// under the first ScheduleBFLA/HP/IncBFLA chain. It is parsed as a
								// decimal, turned into an integer and passed through unsigned
								// long, decimal and double before becoming a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Keeps the ITR3 elements whose first ScheduleBFLA child has a BusProfExclSpecProf child.
		/// </summary>
		class seq1103_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1103_filter(System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				int state = 1;

				object current;
				seq1103_filter closure;
				public Enumerator(seq1103_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				int pos;
				public Int32 Position 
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
							case 1: break;
							case 2: goto lbl_2;
							case 3: goto lbl_3;
							default: continue;
						}
						state = 2;
						// Inner ITR3 enumerator, created once. State is set to 2 beforehand so the
						// next call resumes in the loop.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					lbl_2:
						while (true)
						{
							state = 2;
							bool ret = var2_filter_elements_qname.MoveNext();
							if (!ret) { state = 3; goto lbl_3; }
							// Test: at least one BusProfExclSpecProf under the first ScheduleBFLA
							// of the current element. Failing elements are skipped without
							// returning.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					lbl_3:
						state = 0;
						// Releases the ITR3 enumerator as soon as it is exhausted, not only on
						// Dispose.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}


				System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}

		/// <summary>
		/// Yields the same three items again. The number comes from
		/// ScheduleBFLA/BusProfExclSpecProf/IncBFLA/IncOfCurYrUndHeadFromCYLA.
		/// </summary>
		class seq1104_seq_ : System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;

			public seq1104_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				int state = 1;

				object current;
				seq1104_seq_ closure;
				public Enumerator(seq1104_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				int pos;
				public Int32 Position 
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
								// Second item: a new attribute with the value "n", built on each
								// pass.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
							case 3: 
							{
								state = 0;
								// Same conversion chain as the other *_seq_ classes, read along
								// the BusProfExclSpecProf branch instead of HP.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Two-stage filter. seq1106_filter first narrows to ITR3 elements that have
		/// ScheduleBFLA/BusProfExclSpecProf. This class then keeps those that also have
		/// BFlossPrevYrUndSameHeadSetoff under IncBFLA on that path.
		/// </summary>
		class seq1105_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1105_filter(System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				int state = 1;

				object current;
				seq1105_filter closure;
				public Enumerator(seq1105_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				int pos;
				public Int32 Position 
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
							case 1: break;
							case 2: goto lbl_2;
							case 3: goto lbl_3;
							default: continue;
						}
						state = 2;
						// Wraps a new seq1106_filter over the same input, so the ITR3 lookup and
						// the first test run inside that enumerator.
						var2_filter = new seq1106_filter(closure.var1_filter_elements_qname).GetEnumerator();

					lbl_2:
						while (true)
						{
							state = 2;
							bool ret = var2_filter.MoveNext();
							if (!ret) { state = 3; goto lbl_3; }
							// Second test, on items seq1106_filter has already passed: at least
							// one BFlossPrevYrUndSameHeadSetoff under the first
							// ScheduleBFLA/BusProfExclSpecProf/IncBFLA chain. Example:
							// seq1106_filter yields two elements and only the second has this
							// node. The first call then returns the second element, and the next
							// call ends the sequence.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}

						current = var2_filter.Current;
						pos++;
						return true;
					lbl_3:
						state = 0;
						// Releasing this inner enumerator is what disposes the seq1106_filter
						// enumerator.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}


				/// <summary>
				/// Enumerator of the nested seq1106_filter, held across calls.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
			}
		}

		/// <summary>
		/// First stage for seq1105_filter. It applies the same BusProfExclSpecProf test as
		/// seq1103_filter.
		/// </summary>
		class seq1106_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1106_filter(System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				int state = 1;

				object current;
				seq1106_filter closure;
				public Enumerator(seq1106_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				int pos;
				public Int32 Position 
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
							case 1: break;
							case 2: goto lbl_2;
							case 3: goto lbl_3;
							default: continue;
						}
						state = 2;
						// Built on the first call only, from the first node of the input sequence.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					lbl_2:
						while (true)
						{
							state = 2;
							bool ret = var2_filter_elements_qname.MoveNext();
							if (!ret) { state = 3; goto lbl_3; }
							// Keeps elements whose first ScheduleBFLA has at least one
							// BusProfExclSpecProf child.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					lbl_3:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}


				System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}

		/// <summary>
		/// Yields three items. The number is the BFlossPrevYrUndSameHeadSetoff value, the same path
		/// seq1105_filter tests for.
		/// </summary>
		class seq1107_seq_ : System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;

			public seq1107_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				int state = 1;

				object current;
				seq1107_seq_ closure;
				public Enumerator(seq1107_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				int pos;
				public Int32 Position 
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
								// Second item: a new attribute named by var2_create_qname with the
								// value "n".
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
							case 3: 
							{
								state = 0;
								// Same conversion chain as the other *_seq_ classes. Only the
								// first node at each path level is read.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Two-stage filter like seq1105_filter, but built on seq1109_filter. It keeps the elements
		/// that also have BFUnabsorbedDeprSetoff under ScheduleBFLA/BusProfExclSpecProf/IncBFLA.
		/// </summary>
		class seq1108_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1108_filter(System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				int state = 1;

				object current;
				seq1108_filter closure;
				public Enumerator(seq1108_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				int pos;
				public Int32 Position 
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
							case 1: break;
							case 2: goto lbl_2;
							case 3: goto lbl_3;
							default: continue;
						}
						state = 2;
						// A nested seq1109_filter over the same input supplies elements that
						// already pass the BusProfExclSpecProf test.
						var2_filter = new seq1109_filter(closure.var1_filter_elements_qname).GetEnumerator();

					lbl_2:
						while (true)
						{
							state = 2;
							bool ret = var2_filter.MoveNext();
							if (!ret) { state = 3; goto lbl_3; }
							// Keeps an element only when at least one BFUnabsorbedDeprSetoff
							// exists under the first ScheduleBFLA/BusProfExclSpecProf/IncBFLA
							// chain.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}

						current = var2_filter.Current;
						pos++;
						return true;
					lbl_3:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}


				/// <summary>
				/// Enumerator of the nested seq1109_filter, held across calls and cleared after
				/// release.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
			}
		}

		partial class seq1109_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence. Its first item is the parent searched for ITR3 elements.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1109_filter(System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator : IMFEnumerator
			{
				int state = 1;

				object current;
				seq1109_filter closure;
				public Enumerator(seq1109_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				int pos;
				public Int32 Position 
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
							case 1: break;
							case 2: goto lbl_2;
							case 3: goto lbl_3;
							default: continue;
						}
						state = 2;
						// Created on the first call only. State 2 makes later calls resume in the
						// scan loop.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					lbl_2:
						while (true)
						{
							state = 2;
							bool ret = var2_filter_elements_qname.MoveNext();
							if (!ret) { state = 3; goto lbl_3; }
							// Same BusProfExclSpecProf test as seq1103_filter and seq1106_filter.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					lbl_3:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}

					return false;
				}


				/// <summary>
				/// ITR3 enumerator, released and cleared once exhausted.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}
	}
}
