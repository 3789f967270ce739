/*
 * Builds lazy sequences over an XML tree of ITR5 elements and turns nested values from them into
 * text, one value through an XLSX date conversion. The filters come in layers. An inner filter
 * takes the first item of its input, walks that item's ITR5 child elements and keeps those that
 * have a ScheduleCFL child. One or two outer filters wrap it and keep only elements whose first
 * ScheduleCFL leads to a deeper child, such as LossCFFromPrev5thYearFromAY, OthSrcLossRaceHorseCF
 * or HPLossCF. For one element, each seq_ class yields a fixed run: a passed-in attribute node, an
 * attribute with value "n", in one case an attribute f with value "d", and finally the value read
 * from the element. The enumerators are state machines advanced by MoveNext, with state 0 meaning
 * finished.
 */
using System;
using System.Xml.Schema;
using System.Collections;
using System.Security.Cryptography;
using System.Web;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq1383_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Walks the elements yielded by seq1384_filter and stops at the next one whose
				/// first ScheduleCFL child contains a LossCFFromPrev5thYearFromAY element. The
				/// outer loop lets a state that only prepares work (state 1, or state 2 once input
				/// runs out) fall through to the next state in the same call. A true return leaves
				/// state at 2, so the next call resumes scanning exactly where the inner enumerator
				/// stopped.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// First call only: the inner enumerator is created here rather than in the
						// constructor, so no XML is read until a consumer asks for the first item.
						case 1:
							state = 2;
							// The inner enumerator already limits the input to ITR5 elements that
							// have a ScheduleCFL child, so this layer only adds the deeper test.
							var2_filter = new seq1384_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							// Elements that fail the test are skipped inside this loop without
							// being yielded and without changing pos.
							while (var2_filter.MoveNext())
							{
								// Only the first ScheduleCFL is inspected, so a
								// LossCFFromPrev5thYearFromAY under a second ScheduleCFL does not
								// make the element match.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									// pos counts yielded items, so after the third match Position
									// reads 3.
									pos++;
									return true;
								}
							}
							// Input is exhausted. Moving to state 3 instead of returning means the
							// inner enumerator is released within this same call.
							state = 3;
							break;
						case 3:
							// Setting state to 0 before releasing means later MoveNext calls skip
							// the loop and return false without touching the released enumerator.
							state = 0;
							MFEnumerator.Dispose( var2_filter );
							var2_filter = null;
							return false;
						}
					}
					// Reached only when state is already 0, that is, after the sequence has ended.
					return false;
				}

				/// <summary>
				/// Lets a consumer that stops early release the inner enumerator; clearing the
				/// field drops the reference once it has been released.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Lazy filter yielding the ITR5 child elements of the first input item that have at least
		/// one ScheduleCFL child. It stores the input and does not read it until enumeration
		/// starts.
		/// </summary>
		private class seq1384_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence; the enumerator only ever uses its first item.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1384_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator, so every walk of the sequence evaluates the
			/// XML again from the start.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Last yielded element, returned by Current. It is not cleared when the sequence
				/// ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position.
				/// </summary>
				private int pos;
				private seq1384_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children. It is created on the first MoveNext and set
				/// to null on completion or Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 = not started, 2 = scanning, 3 = release pending, 0 = finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1384_filter closure)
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
				/// Same three stages as the outer filters: set up the source on the first call,
				/// scan and yield matches, then release the source and report the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first input item is examined, so ITR5 elements under any
							// later item are never reached.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// An ITR5 element without a ScheduleCFL child is skipped; one with
								// several ScheduleCFL children is still yielded once.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// Falling through to state 3 releases the ITR5 enumerator in the same
							// call that reports the end.
							state = 3;
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose( var2_filter_elements_qname );
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the ITR5 enumerator when enumeration is abandoned before the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Fixed three-item sequence for one element: the given attribute node, a new attribute
		/// named by var2_create_qname with value "n", and then the LTCGLossCF amount read from
		/// beneath the element as text.
		/// </summary>
		private class seq1385_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created in the second step.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node where the lookup in the last step begins; the path starts at its ScheduleCFL
			/// child.
			/// </summary>
			private IMFNode var3_current;

			public seq1385_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1385_seq_ closure;
				/// <summary>
				/// States 1 to 3 each yield one item; 0 means all three items have been yielded.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1385_seq_ closure)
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
				/// Each call yields exactly one item and advances state, so a full walk produces
				/// three items. The value expression runs only when the third item is requested.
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
							// A new attribute node is created on each walk of the sequence rather
							// than reused.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows ScheduleCFL, LossCFFromPrev5thYearFromAY, CarryFwdLossDetail
							// and LTCGLossCF, taking the first match at each level. It parses the
							// node text as a decimal, passes it through integer and unsigned-long
							// conversions, goes back through decimal to double, and formats the
							// result as a string. For a text of 1500, every stage carries 1500.
							// The integer stage leaves a whole number before formatting.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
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
		/// Outer filter over seq1387_filter. It keeps elements whose first ScheduleCFL, first
		/// LossCFFromPrev5thYearFromAY and first CarryFwdLossDetail lead to at least one
		/// OthSrcLossRaceHorseCF element.
		/// </summary>
		private class seq1386_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1386_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1386_filter closure;
				/// <summary>
				/// Enumerator over seq1387_filter, opened on the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1386_filter closure)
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
				/// Pulls from a three-level chain (this filter, seq1387_filter, seq1388_filter).
				/// Each level reads from the one below only as far as needed to find its next
				/// match.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Building the chain here keeps construction of seq1386_filter free of
							// XML access.
							var2_filter = new seq1387_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext())
							{
								// First-match path: if an element has two CarryFwdLossDetail
								// children under the first matching branch, only the first is
								// searched for OthSrcLossRaceHorseCF.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
								{
									// The whole element is yielded, not the OthSrcLossRaceHorseCF
									// node, so later steps navigate from the element again.
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							// No more candidates, so go to release and report the end.
							state = 3;
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose( var2_filter );
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the middle-layer enumerator when enumeration stops early.
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle layer of the race-horse chain. It keeps elements from seq1388_filter whose first
		/// ScheduleCFL has a LossCFFromPrev5thYearFromAY child, which is the same test
		/// seq1383_filter applies.
		/// </summary>
		private class seq1387_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1387_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1387_filter closure;
				/// <summary>
				/// Enumerator over seq1388_filter, created on the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1387_filter closure)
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
							// Inner layer is created lazily, on the first request only.
							var2_filter = new seq1388_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext())
							{
								// Elements without the fifth-year block are dropped here, before
								// the outer race-horse test runs.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// State becomes 0 first, so repeated calls after the end return false
							// immediately.
							MFEnumerator.Dispose( var2_filter );
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the inner layer when a consumer stops before the end.
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Behaves exactly like seq1384_filter and serves as the innermost layer of the
		/// seq1386_filter chain.
		/// </summary>
		private class seq1388_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1388_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1388_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children of the first input item.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1388_filter closure)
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
							// Only the first item of the captured input is used as the parent of
							// the ITR5 elements.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// Keeps an ITR5 element when it has any ScheduleCFL child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// Releases the ITR5 enumerator once scanning has found no further
							// match.
							MFEnumerator.Dispose( var2_filter_elements_qname );
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the ITR5 enumerator when enumeration is abandoned.
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three items as seq1385_seq_, except that the last item reads OthSrcLossRaceHorseCF
		/// under CarryFwdLossDetail.
		/// </summary>
		private class seq1389_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;

			public seq1389_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1389_seq_ closure;
				/// <summary>
				/// States 1 to 3 yield the three items in order; 0 ends the sequence.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1389_seq_ closure)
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
				/// One item per call, in a fixed order; the fourth call returns false.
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
							// Creates a fresh attribute with value "n" under the stored name.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Takes the first ScheduleCFL, LossCFFromPrev5thYearFromAY,
							// CarryFwdLossDetail and OthSrcLossRaceHorseCF in turn. It then
							// applies the same decimal, integer, unsigned-long, decimal and double
							// chain as the LTCGLossCF value, so a text of 250 comes out as the
							// string form of 250.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No inner enumerator, so disposal has nothing to do.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter over seq1391_filter for the fourth-year block. It keeps elements whose
		/// first ScheduleCFL has a LossCFFromPrev4thYearFromAY child.
		/// </summary>
		private class seq1390_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1390_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1390_filter closure;
				/// <summary>
				/// Enumerator over seq1391_filter, opened on the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1390_filter closure)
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
							// The ITR5 filter below is built only when the first item is
							// requested.
							var2_filter = new seq1391_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext())
							{
								// Unlike the fifth-year filters, this checks for
								// LossCFFromPrev4thYearFromAY; only the first ScheduleCFL is
								// inspected.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// Releases the inner filter after the last match.
							MFEnumerator.Dispose( var2_filter );
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the inner filter if enumeration stops early.
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Same ITR5-with-ScheduleCFL filter as seq1384_filter, used here beneath seq1390_filter.
		/// </summary>
		private class seq1391_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1391_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1391_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children, set to null when released.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1391_filter closure)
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
							// Reads ITR5 elements only under the first item of the input.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// Passes on only ITR5 elements that have at least one ScheduleCFL
								// child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// Release happens in the same call that reports the end.
							MFEnumerator.Dispose( var2_filter_elements_qname );
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Four-item sequence for one element: the given attribute, an attribute with value "n", an
		/// attribute f with value "d", and the DateOfFiling of the fourth-year carry-forward entry
		/// converted for XLSX.
		/// </summary>
		private class seq1392_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;

			public seq1392_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1392_seq_ closure;
				/// <summary>
				/// Runs through states 1 to 4. The extra state, compared with the numeric
				/// sequences, yields the f attribute.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1392_seq_ closure)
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
				/// Yields one item per call, four in all; the date is parsed only when the fourth
				/// item is requested.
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 4;
							// Created anew on each walk, like the "n" attribute before it.
							current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
							pos++;
							return true;
						case 4:
							state = 0;
							// Takes the first ScheduleCFL, LossCFFromPrev4thYearFromAY,
							// CarryFwdLossDetail and DateOfFiling in turn. It then parses the text
							// as a date, converts it with DateToXLSX to a double and formats that
							// double as a string.
							current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))));
							pos++;
							return true;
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
		/// Outer filter over seq1394_filter. It keeps elements that have an HPLossCF under the
		/// first ScheduleCFL, first LossCFFromPrev4thYearFromAY and first CarryFwdLossDetail.
		/// </summary>
		private class seq1393_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1393_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1393_filter closure;
				/// <summary>
				/// Enumerator over seq1394_filter, created on the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1393_filter closure)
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
							// The lower layer is constructed only on the first request.
							var2_filter = new seq1394_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext())
							{
								// First-match path again: an HPLossCF under a second
								// CarryFwdLossDetail or a second fourth-year block does not count.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// State goes to 0 before release, so further calls return false
							// without reaching the released enumerator.
							MFEnumerator.Dispose( var2_filter );
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the lower layer when a consumer stops before the end.
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			}
		}

		private partial class seq1394_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Stores the input without reading it, so building the filter does no XML work.
			/// </summary>
			public seq1394_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// A new enumerator per call, so each walk starts from state 1.
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1394_filter closure;
				private IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, the not-started state, matching the other filter enumerators.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1394_filter closure)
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
