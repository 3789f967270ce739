/*
 * Builds lazy, nested filters over a tax-return XML tree, plus small fixed sequences that each
 * emit one carried-forward loss value as text. Three chains of three filters share one shape. The
 * innermost stage reads the first node of the input and yields its ITR6 children that contain
 * ScheduleCFL. The middle stage keeps those whose first ScheduleCFL holds
 * LossCFFromPrev4thYearFromAY, and the outer stage keeps those whose CarryFwdLossDetail under it
 * holds one loss element: LossFrmSpecifiedBusCF, STCGLossCF or LTCGLossCF. Each enumerator is a
 * state machine (1 build source, 2 scan, 3 release, 0 finished) and does no work until its first
 * MoveNext.
 */
using System;
using System.Web;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Altova.Mapforce;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3145_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Outer stage of the LossFrmSpecifiedBusCF chain. It pulls ITR6 elements from a
				/// seq3146_filter built over the same input. It returns true for each one where
				/// taking the first ScheduleCFL, then its first LossCFFromPrev4thYearFromAY, then
				/// its first CarryFwdLossDetail leads to at least one LossFrmSpecifiedBusCF
				/// element. Returning from inside the loop leaves state at 2, so the next call
				/// carries on with the source's next item instead of starting over.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a single call fall from state 1 into 2 and from 2 into 3. Once
					// state is 0, every further call returns false at once.
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The source is built here on the first MoveNext, not in the
							// constructor, so each enumerator gets its own independent pass over
							// the chain below it.
							var2_filter = new seq3146_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Only the first match is taken at each of the three steps, so a
								// second ScheduleCFL or CarryFwdLossDetail sibling is never
								// examined by this test.
								IMFNode scheduleCfl = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current));
								IMFNode lossYear = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleCfl));
								IMFNode lossDetail = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), lossYear));
								// Exists checks only that the element is present; its content does
								// not affect whether the ITR6 element is kept.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), lossDetail)))
								{
									// The yielded item is the ITR6 element itself, not the loss
									// element, so any consumer has to walk down the same path
									// again to read the value.
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							// Reached only when the source has no more items; the same call then
							// falls into state 3 and releases it.
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// The field is cleared after release so the source is not kept alive
							// once iteration has ended.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Dispose works in any state: it releases the source whether iteration ran to the
				/// end or a caller stopped early after a match.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the LossFrmSpecifiedBusCF chain. It only stores its input; all filtering
		/// happens in its enumerator, so each GetEnumerator call reruns the whole chain from the
		/// input's first node.
		/// </summary>
		private class seq3146_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed unchanged down to seq3147_filter, which is the only stage that actually reads
			/// it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3146_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Last node yielded. It is null before the first successful MoveNext and keeps its
				/// last value after iteration ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of nodes yielded so far, exposed through Position; after the third match
				/// it is 3.
				/// </summary>
				private int pos = 0;
				private seq3146_filter closure;
				/// <summary>
				/// Enumerator over the innermost stage, kept between calls so that scanning resumes
				/// after the last match.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so that the first MoveNext builds the source.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3146_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Keeps each ITR6 element from seq3147_filter whose first ScheduleCFL child
				/// contains LossCFFromPrev4thYearFromAY. Example: with ITR6 elements A and B where
				/// only B's ScheduleCFL has that child, the first call skips A and returns B with
				/// Position 1. The second call finds the source empty, releases it and returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The same input sequence is handed along, so the innermost stage
							// still starts from its first node.
							var2_filter = new seq3147_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								IMFNode scheduleCfl = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current));
								// An element whose ScheduleCFL lacks this child is dropped
								// silently rather than yielded with an empty value.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleCfl)))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// The source is released as soon as it runs dry, without waiting for
							// the caller's Dispose.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the innermost enumerator if iteration stopped before state 3 was
				/// reached.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost stage of the LossFrmSpecifiedBusCF chain and the only stage that touches the
		/// input sequence: it lists the ITR6 children of that sequence's first node.
		/// </summary>
		private class seq3147_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3147_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3147_filter closure;
				/// <summary>
				/// Holds the enumerator over the ITR6 children between calls, so each MoveNext
				/// resumes the child scan.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3147_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields, in document order, every ITR6 child that has at least one ScheduleCFL
				/// element; children without one are skipped within the same call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Only the first node of the input is used; any further nodes in the
							// sequence are never visited.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// ITR6 is matched in its own namespace, but ScheduleCFL is matched
								// in the Corpmaster namespace, so both qualified names must match
								// the document exactly for a child to pass.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// Releasing here, at the end of iteration, means a consumer that reads
							// the chain to the end leaves nothing open even before calling
							// Dispose.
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
		/// Fixed three-item sequence for the LossFrmSpecifiedBusCF value. The constructor captures
		/// an existing attribute node, a name for a second attribute and a context node, and the
		/// enumerator yields items built from them in that order.
		/// </summary>
		private class seq3148_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded as is, as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute that is created afresh as the second item on every
			/// enumeration.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the third item walks ScheduleCFL, LossCFFromPrev4thYearFromAY and
			/// CarryFwdLossDetail down to LossFrmSpecifiedBusCF.
			/// </summary>
			private IMFNode var3_current;
			public seq3148_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3148_seq_ closure;
				private int state = 1;
				public Enumerator(seq3148_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each call runs one case of the switch and returns, so the items come out with
				/// Position 1, 2 and 3. The fourth call finds state 0 and returns false.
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
								// A new attribute node is made each time this case runs, so two
								// enumerations of the same sequence yield two distinct attributes
								// with equal name and value.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
							{
								// State is cleared before the value is computed, so if a lookup or
								// conversion below throws, later calls return false instead of
								// retrying.
								state = 0;
								IMFNode scheduleCfl = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
								IMFNode lossYear = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleCfl));
								IMFNode lossDetail = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), lossYear));
								IMFNode lossValue = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), lossDetail));
								// The element's text is parsed as a decimal and passed through
								// integer and unsigned-long steps before it is turned back into a
								// decimal and a double and formatted. Because an unsigned long
								// holds only whole non-negative numbers, the text produced has no
								// fractional part.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(lossValue)))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this sequence holds no source enumerator, only the three
				/// captured values.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer stage of the STCGLossCF chain. It mirrors the LossFrmSpecifiedBusCF outer stage,
		/// but its final test looks for STCGLossCF.
		/// </summary>
		private class seq3149_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3149_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3149_filter closure;
				/// <summary>
				/// Enumerator over seq3150_filter, created on the first MoveNext and cleared once
				/// it is exhausted or disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq3149_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields each ITR6 element that reaches STCGLossCF along the path of first
				/// ScheduleCFL, then first LossCFFromPrev4thYearFromAY, then first
				/// CarryFwdLossDetail. The ITR6 element is returned, not the STCGLossCF node.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Built lazily, so every enumeration of this stage reruns
							// seq3150_filter and seq3151_filter over the same input.
							var2_filter = new seq3150_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								IMFNode scheduleCfl = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current));
								IMFNode lossYear = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleCfl));
								IMFNode lossDetail = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), lossYear));
								// This test is the only difference from the other two outer
								// stages.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), lossDetail)))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// Released in state 3 so that an exhausted enumerator holds no source.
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
		/// Middle stage of the STCGLossCF chain, with the same LossCFFromPrev4thYearFromAY test as
		/// the other middle stages, feeding seq3149_filter.
		/// </summary>
		private class seq3150_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3150_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3150_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq3150_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Resumes scanning seq3151_filter's ITR6 elements from where the last match left
				/// off and returns at the next one whose first ScheduleCFL holds
				/// LossCFFromPrev4thYearFromAY.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Hands the untouched input down to seq3151_filter.
							var2_filter = new seq3151_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								IMFNode scheduleCfl = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current));
								// A missing LossCFFromPrev4thYearFromAY drops the element here,
								// before the outer stage ever tests for STCGLossCF.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleCfl)))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Safe to call at any state: it releases the seq3151_filter enumerator, if still
				/// held, when a consumer stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost stage of the STCGLossCF chain; it reads the first node of the input and yields
		/// its ITR6 children that have a ScheduleCFL element.
		/// </summary>
		private class seq3151_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3151_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3151_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3151_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The first node of the input sequence is taken here; an input whose
							// first node has no ITR6 children makes the whole chain empty.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// Keeps only ITR6 children that have ScheduleCFL, so the stages
								// above can take its first occurrence.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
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
		/// Three-item sequence for the STCGLossCF value, built exactly like seq3148_seq_ except for
		/// the element read in the third item.
		/// </summary>
		private class seq3152_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			public seq3152_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3152_seq_ closure;
				private int state = 1;
				public Enumerator(seq3152_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields the captured attribute, then a new attribute with value "n", then the
				/// converted STCGLossCF text. The next call then returns false.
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
								// Created anew on every pass through this case, not cached in the
								// closure.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
							{
								// Cleared first so that any failure while reading the value still
								// leaves the sequence finished.
								state = 0;
								IMFNode scheduleCfl = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
								IMFNode lossYear = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleCfl));
								IMFNode lossDetail = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), lossYear));
								// Unlike the outer filter stages, this path is not checked for
								// existence first; it assumes each element along it can be found
								// under the context node.
								IMFNode lossValue = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), lossDetail));
								// The same conversion chain as the LossFrmSpecifiedBusCF value, so
								// this text also has no fractional part.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(lossValue)))))));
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
		/// Outer stage of the LTCGLossCF chain, built on seq3154_filter and seq3155_filter. Its
		/// final test looks for LTCGLossCF under CarryFwdLossDetail.
		/// </summary>
		private class seq3153_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3153_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3153_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq3153_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Same resume-on-state-2 flow as the other outer stages. A true result means the
				/// returned ITR6 element has LTCGLossCF under its first CarryFwdLossDetail.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The whole LTCGLossCF chain below is created here on the first call,
							// one enumerator per stage.
							var2_filter = new seq3154_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								IMFNode scheduleCfl = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current));
								IMFNode lossYear = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleCfl));
								IMFNode lossDetail = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), lossYear));
								// Presence is enough; an LTCGLossCF element with empty content
								// still passes.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), lossDetail)))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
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
		/// Middle stage of the LTCGLossCF chain, holding the input only to pass it down to
		/// seq3155_filter.
		/// </summary>
		private class seq3154_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3154_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3154_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq3154_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Filters seq3155_filter's ITR6 elements to those whose first ScheduleCFL has
				/// LossCFFromPrev4thYearFromAY, one element per successful call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Creating seq3155_filter here means the input's first node is read
							// only when iteration actually starts.
							var2_filter = new seq3155_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								IMFNode scheduleCfl = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current));
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleCfl)))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// Releases seq3155_filter's enumerator as soon as no candidates
							// remain.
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
		/// Innermost stage of the LTCGLossCF chain, identical in logic to the other two innermost
		/// stages.
		/// </summary>
		private class seq3155_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3155_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3155_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3155_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Reads only the first node of the input and enumerates its ITR6
							// children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// Children lacking ScheduleCFL are skipped inside this loop, so
								// one call may pass over several children before it returns.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator if the consumer stopped before it was exhausted.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq3156_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node handed back unchanged by this sequence's enumerator.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Attribute name kept for the enumerator, as in the other two sequence classes.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node captured for the enumerator to read from.
			/// </summary>
			private IMFNode var3_current;
			public seq3156_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3156_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext begins with the first item; as in the
				/// other sequences, 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3156_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
