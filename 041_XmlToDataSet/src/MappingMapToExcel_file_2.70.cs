/*
 * Builds lazy node sequences over ITR2 XML input, each yielding either selected elements or three
 * output values for one record. The inner filters take the first node of a source sequence, walk
 * its ITR2 children in the ITR2 namespace and keep those with a ScheduleCGFor23 child in the
 * master namespace. Each outer filter runs one of those inner filters and keeps only elements
 * whose first ScheduleCGFor23 child holds a LongTermCapGain23 child. Each seq_ class yields
 * exactly three items: a given node, a new attribute with text "n", and a number read from one
 * element path below a context node and turned back into text. The enumerators are switch-driven
 * state machines: 1 before start, 2 while scanning, 3 while releasing the inner enumerator, 0 when
 * done. No query runs until the first MoveNext.
 */
using System.Collections;
using System.Web.Caching;
using System.Security.Cryptography;
using System.Resources;
using System;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		/// <summary>
		/// Yields each ITR2 child of the first source node that has at least one ScheduleCGFor23
		/// child. It holds only the source, so the XML is not read when the filter is constructed.
		/// </summary>
		private class seq749_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence. Only its first item is used, as the parent whose ITR2 children are
			/// scanned, and it is read again on each new enumeration.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq749_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so separate passes over the
			/// same filter do not share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Inner class Enumerator

			/// <summary>
			/// States: 1 = not started, 2 = scanning ITR2 children, 3 = children exhausted and
			/// inner enumerator being released, 0 = finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{	
				private object current;
				private int pos;
				private seq749_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children. It is created on the first MoveNext and set
				/// to null once the scan ends or Dispose runs.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq749_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				/// <summary>
				/// Moves to the finished state 0 and zeroes the count, without rebuilding the child
				/// enumerator, so MoveNext after Reset returns false instead of starting over.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items yielded so far. It is 0 before the first MoveNext and 1 after the
				/// first accepted element.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Holds the last accepted element. It is null until the first successful MoveNext
				/// and keeps its last value after the end.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Trace for a first source node with ITR2 children A (no ScheduleCGFor23) and B
				/// (has one): the first call builds the child enumerator, skips A, sets Current to
				/// B and returns true. The second call finds no more children, goes to state 3,
				/// releases the enumerator and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							// State 1 falls into case 2. The state == 1 test there singles out the
							// first call, so the child enumerator is built only once.
							goto case 2;
							case 2:
							if (state == 1)
							{
								state = 2;
								// The child query runs here and not in the constructor, so the
								// source is read only when iteration actually starts.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							}
							while (true)
							{
								state = 2; // ensure that state is reset even if MoveNext() is called again after an exception.
								// On exhaustion, control jumps to case 3 instead of returning, so
								// the child enumerator is released before false is returned.
								if (!this.var2_filter_elements_qname.MoveNext()) 
								{
									state = 3;
									goto case 3;
								}
								// Exists is true when the node has at least one ScheduleCGFor23
								// child. Break leaves the loop with the child enumerator still on
								// the accepted element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
									break;
								state = 2; //ensure that state is reset even if MoveNext() is called again after an exception.
							}
							this.current = var2_filter_elements_qname.Current;
							this.pos++;
							return true;
							// State 0 is set first, so any later MoveNext returns false at once.
							// The field is then cleared, so the released enumerator is not kept.
							case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							goto default;
							default:
							return false;
						}
					}
					// Reached only when MoveNext is entered in state 0, after the end or after
					// Reset.
					return false;
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Lets a caller that stops early release the child enumerator. After a full scan
				/// the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}

			#endregion

		}
		/// <summary>
		/// Yields three items in fixed order: the given node; an attribute named by the given QName
		/// with text "n"; and the ImproveCostNoIndex value under
		/// ScheduleCGFor23/LongTermCapGain23/OtherAssetProviso112/DeductSec48 of the context node,
		/// as number text.
		/// </summary>
		private class seq750_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built as the second item. A new attribute object is created on
			/// every enumeration.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the element path for the third item is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq750_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Inner class Enumerator

			/// <summary>
			/// Has no inner enumerator: each MoveNext computes one value directly from the closure
			/// fields.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{	
				private object current;
				private int pos;
				private seq750_seq_ closure;
				private int state = 1;

				public Enumerator(seq750_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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
				/// Sequence of calls: state 1 yields the node, 2 the attribute, 3 the number text,
				/// and the fourth call returns false. Each case advances state before computing its
				/// value.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
							case 2:
							state = 3;
							// Box wraps the literal "n" as the attribute's value.
							current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							this.pos++;
							return true;
							case 3:
							state = 0;
							// Only the first match is taken at each of the five levels. The
							// element text is parsed as a decimal, cut to an integer, passed
							// through unsigned long and decimal to double, then formatted. Text
							// 1500 gives number text for 1500. A fraction such as 1500.75 does not
							// survive the integer step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ImproveCostNoIndex", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAssetProviso112", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))))));
							this.pos++;
							return true;
							default:
							return false;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Empty because the enumerator holds nothing that needs releasing.
				/// </summary>
				public void Dispose()
				{

				}

				#endregion
			}

			#endregion

		}
		/// <summary>
		/// Runs seq752_filter over the same source and passes on only the ITR2 elements whose first
		/// ScheduleCGFor23 child contains a LongTermCapGain23 child. The result is a two-stage test
		/// with both checks delayed until iteration.
		/// </summary>
		private class seq751_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed unchanged to the inner seq752_filter, which does the first-node and ITR2
			/// selection.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq751_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Inner class Enumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{	
				private object current;
				private int pos;
				private seq751_filter closure;
				/// <summary>
				/// Enumerator of the inner seq752_filter. It is created on the first MoveNext and
				/// released in state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq751_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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
				/// Trace: if the inner filter yields A (ScheduleCGFor23 without LongTermCapGain23)
				/// and then B (with one), the first call skips A and returns B. The next call
				/// drains the inner filter, releases it and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							goto case 2;
							case 2:
							if (state == 1)
							{
								state = 2;
								// Building the inner filter here means its own ITR2 query also
								// waits until this first call.
								this.var2_filter = (new seq752_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
							}
							while (true)
							{
								state = 2; // ensure that state is reset even if MoveNext() is called again after an exception.
								if (!this.var2_filter.MoveNext()) 
								{
									state = 3;
									goto case 3;
								}
								// Only the first ScheduleCGFor23 child is tested. A
								// LongTermCapGain23 under a later ScheduleCGFor23 does not let the
								// element through.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))
									break;
								state = 2; //ensure that state is reset even if MoveNext() is called again after an exception.
							}
							this.current = var2_filter.Current;
							this.pos++;
							return true;
							case 3:
							state = 0;
							// Releases the seq752_filter enumerator once it has no more elements.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							goto default;
							default:
							return false;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Releases the inner filter's enumerator when the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}

			#endregion

		}
		/// <summary>
		/// Same selection as seq749_filter: ITR2 children of the first source node that have a
		/// ScheduleCGFor23 child. Its elements are the input that seq751_filter narrows further.
		/// </summary>
		private class seq752_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq752_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Inner class Enumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{	
				private object current;
				private int pos;
				private seq752_filter closure;
				/// <summary>
				/// Child enumerator over ITR2 elements. It is built on the first MoveNext, cleared
				/// at the end or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq752_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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
				/// Returns true once per ITR2 child with a ScheduleCGFor23 child. After the last
				/// one it releases the child enumerator and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							goto case 2;
							case 2:
							if (state == 1)
							{
								state = 2;
								// The ITR2 children are taken from the first source node only.
								// Later items in the source are ignored.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							}
							while (true)
							{
								state = 2; // ensure that state is reset even if MoveNext() is called again after an exception.
								if (!this.var2_filter_elements_qname.MoveNext()) 
								{
									state = 3;
									goto case 3;
								}
								// Only elements with at least one ScheduleCGFor23 child end the
								// inner loop. Others loop back for the next child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
									break;
								state = 2; //ensure that state is reset even if MoveNext() is called again after an exception.
							}
							this.current = var2_filter_elements_qname.Current;
							this.pos++;
							return true;
							case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							goto default;
							default:
							return false;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}

			#endregion

		}
		/// <summary>
		/// Same three-item shape as seq750_seq_. The third item comes from ExpOnTrans, a sibling of
		/// ImproveCostNoIndex under the same DeductSec48 path.
		/// </summary>
		private class seq753_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item, returned as is.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node whose ScheduleCGFor23 path supplies the ExpOnTrans value.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq753_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Inner class Enumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{	
				private object current;
				private int pos;
				private seq753_seq_ closure;
				private int state = 1;

				public Enumerator(seq753_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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
				/// Three calls yield the node, the "n" attribute and the number text. The fourth
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
							case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							this.pos++;
							return true;
							case 3:
							state = 0;
							// Reads the first ExpOnTrans under the first match at each level. Its
							// text goes through decimal, integer, unsigned long, decimal and
							// double before formatting, so value 2000 stays 2000 and any
							// fractional part is dropped at the integer step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpOnTrans", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAssetProviso112", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))))));
							this.pos++;
							return true;
							default:
							return false;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{

				}

				#endregion
			}

			#endregion

		}
		/// <summary>
		/// Outer filter fed by seq755_filter, with the same test as seq751_filter: the first
		/// ScheduleCGFor23 child must contain LongTermCapGain23.
		/// </summary>
		private class seq754_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq754_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Inner class Enumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{	
				private object current;
				private int pos;
				private seq754_filter closure;
				/// <summary>
				/// Enumerator of the inner seq755_filter, created lazily and released when
				/// exhausted or disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq754_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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
				/// One accepted ITR2 element per true result. Rejected elements are skipped inside
				/// the inner loop, so no call returns them.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							goto case 2;
							case 2:
							if (state == 1)
							{
								state = 2;
								// The inner filter starts only here, on the first MoveNext.
								this.var2_filter = (new seq755_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
							}
							while (true)
							{
								state = 2; // ensure that state is reset even if MoveNext() is called again after an exception.
								if (!this.var2_filter.MoveNext()) 
								{
									state = 3;
									goto case 3;
								}
								// Two nested First calls: the first ScheduleCGFor23, then whether
								// it has any LongTermCapGain23 child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))
									break;
								state = 2; //ensure that state is reset even if MoveNext() is called again after an exception.
							}
							this.current = var2_filter.Current;
							this.pos++;
							return true;
							case 3:
							state = 0;
							// Releases the inner filter's enumerator once it has no more elements.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							goto default;
							default:
							return false;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}

			#endregion

		}
		/// <summary>
		/// Same ITR2/ScheduleCGFor23 selection as seq749_filter, used as the input of
		/// seq754_filter.
		/// </summary>
		private class seq755_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq755_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Inner class Enumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{	
				private object current;
				private int pos;
				private seq755_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children of the first source node. Cleared once
				/// released.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq755_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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
				/// Same state flow as the other ITR2 scans: build on first call, skip children
				/// without ScheduleCGFor23, release at the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							goto case 2;
							case 2:
							if (state == 1)
							{
								state = 2;
								// The source is read only here, so an empty or changed source
								// affects only enumerations started after the change.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							}
							while (true)
							{
								state = 2; // ensure that state is reset even if MoveNext() is called again after an exception.
								if (!this.var2_filter_elements_qname.MoveNext()) 
								{
									state = 3;
									goto case 3;
								}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
									break;
								state = 2; //ensure that state is reset even if MoveNext() is called again after an exception.
							}
							this.current = var2_filter_elements_qname.Current;
							this.pos++;
							return true;
							case 3:
							state = 0;
							// Released before state 0 returns false. Nulling keeps Dispose from
							// seeing the finished enumerator.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							goto default;
							default:
							return false;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}

			#endregion

		}
		/// <summary>
		/// Three-item sequence whose third value is ExemptionOrDednUs54s, read directly under
		/// OtherAssetProviso112. This is one level shallower than the DeductSec48 values in
		/// seq750_seq_ and seq753_seq_.
		/// </summary>
		private class seq756_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node; the value path starts at its ScheduleCGFor23 children.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq756_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Inner class Enumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{	
				private object current;
				private int pos;
				private seq756_seq_ closure;
				private int state = 1;

				public Enumerator(seq756_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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
				/// Yields the node, then the attribute, then the number text, one per call. A
				/// fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
							case 2:
							state = 3;
							// A new attribute with text "n" is built each time this state is
							// reached.
							current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							this.pos++;
							return true;
							case 3:
							state = 0;
							// Path of four levels, first match at each. The text is parsed as a
							// decimal and forced to a whole number through integer and unsigned
							// long before double formatting. Text 750 gives 750; a fraction such
							// as 750.5 does not survive the integer step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExemptionOrDednUs54s", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAssetProviso112", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
							this.pos++;
							return true;
							default:
							return false;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{

				}

				#endregion
			}

			#endregion

		}
		/// <summary>
		/// Outer filter over seq758_filter. It keeps ITR2 elements whose first ScheduleCGFor23
		/// holds a LongTermCapGain23 child, the same test as seq751_filter and seq754_filter.
		/// </summary>
		private class seq757_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq757_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Inner class Enumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{	
				private object current;
				private int pos;
				private seq757_filter closure;
				/// <summary>
				/// Enumerator of seq758_filter. It exists from the first MoveNext until state 3 or
				/// Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq757_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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
				/// Delays all work to the first call, then returns each ITR2 element that passes
				/// both the inner and outer checks.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							goto case 2;
							case 2:
							if (state == 1)
							{
								state = 2;
								// Creates the inner filter at first use, so neither filter touches
								// the XML before this.
								this.var2_filter = (new seq758_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
							}
							while (true)
							{
								state = 2; // ensure that state is reset even if MoveNext() is called again after an exception.
								if (!this.var2_filter.MoveNext()) 
								{
									state = 3;
									goto case 3;
								}
								// Elements whose first ScheduleCGFor23 lacks LongTermCapGain23 are
								// skipped here and never reach the caller.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))
									break;
								state = 2; //ensure that state is reset even if MoveNext() is called again after an exception.
							}
							this.current = var2_filter.Current;
							this.pos++;
							return true;
							case 3:
							state = 0;
							// Releases the inner filter's enumerator once it has no more elements.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							goto default;
							default:
							return false;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}

			#endregion

		}
		/// <summary>
		/// Same ITR2/ScheduleCGFor23 selection as seq749_filter, serving as the input of
		/// seq757_filter.
		/// </summary>
		private class seq758_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq758_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Inner class Enumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{	
				private object current;
				private int pos;
				private seq758_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children. It is created lazily and nulled after
				/// release.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq758_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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
				/// Returns true for each ITR2 child that has a ScheduleCGFor23 child, then false
				/// once the children are used up.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							goto case 2;
							case 2:
							if (state == 1)
							{
								state = 2;
								// Only the first item of the source is searched for ITR2 children.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							}
							while (true)
							{
								state = 2; // ensure that state is reset even if MoveNext() is called again after an exception.
								if (!this.var2_filter_elements_qname.MoveNext()) 
								{
									state = 3;
									goto case 3;
								}
								// Non-matching children fall through to the next loop pass without
								// being returned.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
									break;
								state = 2; //ensure that state is reset even if MoveNext() is called again after an exception.
							}
							this.current = var2_filter_elements_qname.Current;
							this.pos++;
							return true;
							case 3:
							state = 0;
							// Done before returning false, so the child enumerator is released at
							// the natural end.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							goto default;
							default:
							return false;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}

			#endregion

		}
		/// <summary>
		/// Three-item sequence whose third value is AmtDeemedCGSec54, read directly under
		/// LongTermCapGain23 of the context node's first ScheduleCGFor23.
		/// </summary>
		private class seq759_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node for the two-level path to AmtDeemedCGSec54.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq759_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Inner class Enumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{	
				private object current;
				private int pos;
				private seq759_seq_ closure;
				private int state = 1;

				public Enumerator(seq759_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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
				/// Fixed three-step output: node, "n" attribute, number text, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
							case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							this.pos++;
							return true;
							case 3:
							state = 0;
							// First match at each of three levels. The text goes through decimal,
							// integer, unsigned long, decimal and double before formatting, so 300
							// stays 300 and any fractional part is dropped.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDeemedCGSec54", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))));
							this.pos++;
							return true;
							default:
							return false;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{

				}

				#endregion
			}

			#endregion

		}
		private partial class seq760_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence, kept for the enumerator to read when iteration begins.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq760_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new enumerator at state 1 on each call, so passes are independent.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Inner class Enumerator

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{	
				private object current;
				private int pos;
				private seq760_filter closure;
				/// <summary>
				/// Inner filter enumerator, null until the first step.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 (not started). Reset sets it to 0, the finished state.
				/// </summary>
				private int state = 1;

				public Enumerator(seq760_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				/// <summary>
				/// Moves to state 0 and zeroes the count. The inner enumerator is not rebuilt.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded by this enumerator so far.
				/// </summary>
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

				#endregion
			}

			#endregion
		}
	}
}
