/*
 * Lazy enumerable classes that pick nodes by element path and build short item sequences from
 * them. There are three filter chains, led by seq1386, seq1390 and seq1394, and each outer filter
 * pulls from the next class in its chain. In the HPLossCF and BusLossOthThanSpecLossCF chains, the
 * innermost class takes the first item of the supplied sequence and lists its ITR3 child elements
 * that have a ScheduleCFL child. The middle class keeps those with a LossCFFromPrev5thYearFromAY
 * child under their first ScheduleCFL, and the outer one keeps those whose CarryFwdLossDetail
 * holds the named loss element. The _seq_ classes yield a given node, an attribute with value "n"
 * and then text read from a context node's ScheduleCFL path.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Xsl;
using Altova.Mapforce;
using CoreFunctions = global::Altova.Functions.Core;

namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_3 : global::Altova.TraceProvider
{

		private partial class seq1385_seq_ : global::System.Collections.IEnumerable
		{
				private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
				{
					/// <summary>
					/// Steps through a fixed sequence of four items, one per call, using state as
					/// the index of the next item. After the fourth item state is 0, so every later
					/// call falls straight to return false. For example, pos goes 1, 2, 3, 4 across
					/// the first four calls and then stays at 4.
					/// </summary>
					public bool MoveNext()
					{
						while (state != 0)
						{
							switch (state)
							{
							case 1 :
								state = 2;
								// The first item is the node passed in, with no change.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								// The second item is a new attribute named by the stored qualified
								// name, with the boxed string "n" as its value.
								current = CoreFunctions.CreateAttribute(closure.var2_create_qname,CoreFunctions.Box("n"));
								pos++;
								return true;
							case 3 :
								state = 4;
								// The third item is an attribute named f, with an empty namespace,
								// whose value is "d".
								current = CoreFunctions.CreateAttribute(CoreFunctions.CreateQName("f",""),CoreFunctions.Box("d"));
								pos++;
								return true;
							case 4 :
								// state is cleared before the value is computed, so the sequence
								// counts as finished even if this expression throws.
								state = 0;
								// From the context node the walk takes the first ScheduleCFL, then
								// the first LossCFFromPrev5thYearFromAY, then the first
								// CarryFwdLossDetail, then the first DateOfFiling. Only the first
								// match is used at each level, so later siblings with the same
								// name are ignored. The element text is parsed as a date, passed
								// through the Xlsx date conversion to a double, and that double
								// becomes the string yielded here.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.Functions.Xlsx.DateToXLSX(global::Altova.CoreTypes.ParseDate(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("DateOfFiling","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LossCFFromPrev5thYearFromAY","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),closure.var3_current))))))))))));
								pos++;
								return true;
							}
						}
						// This is reached only once state is 0, that is, after the last item has
						// been handed out.
						return false;
					}

					public void Dispose()
					{
					}
				}
		}

		/// <summary>
		/// Filter at the top of the HPLossCF chain. Of the nodes produced by seq1387, it passes on
		/// only those where ScheduleCFL, LossCFFromPrev5thYearFromAY and CarryFwdLossDetail, each
		/// taken as the first match, lead to at least one HPLossCF element.
		/// </summary>
		private class seq1386_filter : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// This is the sequence handed down unchanged to seq1387, and from there to seq1388,
			/// which reads only its first item.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1386_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

				private class Enumerator : global::Altova.Mapforce.IMFEnumerator
				{
					private object current;
					/// <summary>
					/// pos counts the nodes yielded so far and is exposed through Position. After
					/// the first accepted node it is 1.
					/// </summary>
					private int pos = default(int);
					private seq1386_filter closure;
					/// <summary>
					/// The enumerator of the inner chain. It is null before the first MoveNext call
					/// and again after the inner sequence runs out or Dispose is called.
					/// </summary>
					private global::System.Collections.IEnumerator var2_filter = default(global::System.Collections.IEnumerator);
					/// <summary>
					/// The states are 1 for not started, 2 for scanning the inner sequence and 3
					/// for cleanup after it ends. State 0 means finished.
					/// </summary>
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
					/// The method can fall through from state 1 to 2 to 3 within a single call. The
					/// first call therefore both builds the inner chain and starts scanning it, and
					/// the call that finds no further match also releases it before returning
					/// false.
					/// </summary>
					public bool MoveNext()
					{
						if (state == 1)
						{
							state = 2;
							// The inner chain is created here rather than in the constructor, so
							// no input is read until the first item is requested.
							var2_filter = new seq1387_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							// Each call resumes the same loop where it stopped, because
							// var2_filter keeps its position between calls.
							while (var2_filter.MoveNext())
							{
								// Each inner node is checked for an HPLossCF element at the end of
								// the path. A node lacking that element is skipped and never
								// counted in pos.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("HPLossCF","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LossCFFromPrev5thYearFromAY","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							// Moves to cleanup in this same call, so the inner enumerator is
							// released as soon as it runs out.
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// Releases the inner chain, and with it the enumerators nested inside
							// it.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
						}
						return false;
					}

					/// <summary>
					/// Covers a caller that stops before the end, releasing the inner chain that
					/// MoveNext would otherwise have freed in state 3.
					/// </summary>
					public void Dispose()
					{
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
				}
		}

		/// <summary>
		/// Middle filter of the HPLossCF chain. It passes on the ITR3 elements from seq1388 whose
		/// first ScheduleCFL child has a LossCFFromPrev5thYearFromAY child.
		/// </summary>
		private class seq1387_filter : global::System.Collections.IEnumerable
		{
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1387_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

				private class Enumerator : global::Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = default(int);
					private seq1387_filter closure;
					private global::System.Collections.IEnumerator var2_filter = default(global::System.Collections.IEnumerator);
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
						if (state == 1)
						{
							state = 2;
							// The same input sequence is passed on, so the ITR3 lookup in seq1388
							// starts from the same first item.
							var2_filter = new seq1388_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Only the first ScheduleCFL is checked, so an ITR3 element with a
								// qualifying element under a later ScheduleCFL is dropped.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LossCFFromPrev5thYearFromAY","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)var2_filter.Current)))))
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
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
						}
						return false;
					}

					public void Dispose()
					{
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
				}
		}

		/// <summary>
		/// Innermost filter of the HPLossCF chain. It turns the first item of the input sequence
		/// into its ITR3 children that have at least one ScheduleCFL child.
		/// </summary>
		private class seq1388_filter : global::System.Collections.IEnumerable
		{
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1388_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

				private class Enumerator : global::Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = default(int);
					private seq1388_filter closure;
					/// <summary>
					/// This enumerates ITR3 child elements of one node, not the input sequence
					/// itself.
					/// </summary>
					private global::System.Collections.IEnumerator var2_filter_elements_qname = default(global::System.Collections.IEnumerator);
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
						if (state == 1)
						{
							state = 2;
							// Only the first item of the input sequence is used, so any further
							// items have no effect on the result. Its ITR3 child elements, in a
							// different namespace from the ScheduleCFL elements, are the
							// candidates.
							var2_filter_elements_qname = CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// The test is whether a ScheduleCFL child exists, so an ITR3
								// element with two of them is yielded once.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
						}
						return false;
					}

					public void Dispose()
					{
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
				}
		}

		/// <summary>
		/// Yields three items in fixed order: the given node, an attribute with value "n" named by
		/// the given qualified name, and the text of an HPLossCF value found under the context
		/// node.
		/// </summary>
		private class seq1389_seq_ : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded as is, as the first item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The qualified name given to the "n" attribute.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The starting point for the ScheduleCFL path read in the third step.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;

			public seq1389_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname,global::Altova.Types.QName var2_create_qname,global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

				private class Enumerator : global::Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = default(int);
					private seq1389_seq_ closure;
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
					/// Three calls return true and the fourth returns false, with state stepping 1,
					/// 2, 3, 0.
					/// </summary>
					public bool MoveNext()
					{
						while (state != 0)
						{
							switch (state)
							{
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								current = CoreFunctions.CreateAttribute(closure.var2_create_qname,CoreFunctions.Box("n"));
								pos++;
								return true;
							case 3 :
								// state is cleared first, so the sequence ends even if parsing the
								// value throws.
								state = 0;
								// Reads the first HPLossCF along the first-match path from the
								// context node and parses its text as a decimal. That decimal is
								// converted to an integer, then to an unsigned long, back to a
								// decimal, then to a double, and finally to text. For example,
								// text 1500 becomes decimal 1500, whole number 1500 and double
								// 1500 before it is formatted as a string.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("HPLossCF","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LossCFFromPrev5thYearFromAY","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))));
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
		/// Filter at the top of the BusLossOthThanSpecLossCF chain. It works like seq1386 but
		/// requires a BusLossOthThanSpecLossCF element under the first CarryFwdLossDetail.
		/// </summary>
		private class seq1390_filter : global::System.Collections.IEnumerable
		{
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1390_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

				private class Enumerator : global::Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = default(int);
					private seq1390_filter closure;
					private global::System.Collections.IEnumerator var2_filter = default(global::System.Collections.IEnumerator);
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
						if (state == 1)
						{
							state = 2;
							// The inner chain, seq1391 with seq1392 beneath it, is built on the
							// first call.
							var2_filter = new seq1391_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Each level of the path takes only its first match, so the test
								// looks only at the first CarryFwdLossDetail under the first
								// LossCFFromPrev5thYearFromAY.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("BusLossOthThanSpecLossCF","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LossCFFromPrev5thYearFromAY","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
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
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
						}
						return false;
					}

					public void Dispose()
					{
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
				}
		}

		/// <summary>
		/// Middle filter of the BusLossOthThanSpecLossCF chain, applying the same
		/// LossCFFromPrev5thYearFromAY test as seq1387 to the nodes from seq1392.
		/// </summary>
		private class seq1391_filter : global::System.Collections.IEnumerable
		{
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1391_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

				private class Enumerator : global::Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = default(int);
					private seq1391_filter closure;
					private global::System.Collections.IEnumerator var2_filter = default(global::System.Collections.IEnumerator);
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
						if (state == 1)
						{
							state = 2;
							var2_filter = new seq1392_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Only ITR3 elements whose first ScheduleCFL contains
								// LossCFFromPrev5thYearFromAY get past this point.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LossCFFromPrev5thYearFromAY","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)var2_filter.Current)))))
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
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
						}
						return false;
					}

					public void Dispose()
					{
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
				}
		}

		/// <summary>
		/// Innermost filter of the BusLossOthThanSpecLossCF chain, doing the same ITR3 and
		/// ScheduleCFL selection as seq1388.
		/// </summary>
		private class seq1392_filter : global::System.Collections.IEnumerable
		{
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1392_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

				private class Enumerator : global::Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = default(int);
					private seq1392_filter closure;
					private global::System.Collections.IEnumerator var2_filter_elements_qname = default(global::System.Collections.IEnumerator);
					private int state = 1;

					public Enumerator(seq1392_filter closure)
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
						if (state == 1)
						{
							state = 2;
							// The ITR3 children are taken from the first item of the supplied
							// sequence only.
							var2_filter_elements_qname = CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// An ITR3 element is yielded when it has at least one ScheduleCFL
								// child.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
						}
						return false;
					}

					public void Dispose()
					{
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
				}
		}

		/// <summary>
		/// Yields three items in the same fixed order as seq1389, but the last item is taken from
		/// BusLossOthThanSpecLossCF instead of HPLossCF.
		/// </summary>
		private class seq1393_seq_ : global::System.Collections.IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The context node from which the ScheduleCFL path is read in the third step.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;

			public seq1393_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname,global::Altova.Types.QName var2_create_qname,global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

				private class Enumerator : global::Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = default(int);
					private seq1393_seq_ closure;
					private int state = 1;

					public Enumerator(seq1393_seq_ closure)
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
					/// Returns true for the node, then the "n" attribute, then the value text, and
					/// false on every call after that.
					/// </summary>
					public bool MoveNext()
					{
						while (state != 0)
						{
							switch (state)
							{
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								current = CoreFunctions.CreateAttribute(closure.var2_create_qname,CoreFunctions.Box("n"));
								pos++;
								return true;
							case 3 :
								state = 0;
								// The same decimal, integer, unsigned long, decimal, double and
								// text conversion chain as in seq1389, applied to the first
								// BusLossOthThanSpecLossCF along the first-match path. For
								// example, text 250 passes through each step as 250 before it is
								// formatted.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("BusLossOthThanSpecLossCF","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LossCFFromPrev5thYearFromAY","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))));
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
		/// Filter at the top of the LossFrmSpecBusCF chain. It keeps the nodes from seq1395 whose
		/// first-match path reaches at least one LossFrmSpecBusCF element.
		/// </summary>
		private class seq1394_filter : global::System.Collections.IEnumerable
		{
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1394_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

				private class Enumerator : global::Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = default(int);
					private seq1394_filter closure;
					private global::System.Collections.IEnumerator var2_filter = default(global::System.Collections.IEnumerator);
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

					public bool MoveNext()
					{
						if (state == 1)
						{
							state = 2;
							// The inner chain, seq1395 with seq1396 beneath it, is created on the
							// first call, and the original input sequence is passed down.
							var2_filter = new seq1395_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// A node is yielded only when a LossFrmSpecBusCF element is
								// present under the first CarryFwdLossDetail along the path.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LossFrmSpecBusCF","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LossCFFromPrev5thYearFromAY","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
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
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
						}
						return false;
					}

					public void Dispose()
					{
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
				}
		}

		/// <summary>
		/// Middle filter of the LossFrmSpecBusCF chain. Of the nodes from seq1396, it keeps those
		/// whose first ScheduleCFL has a LossCFFromPrev5thYearFromAY child.
		/// </summary>
		private class seq1395_filter : global::System.Collections.IEnumerable
		{
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1395_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

				private class Enumerator : global::Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = default(int);
					private seq1395_filter closure;
					private global::System.Collections.IEnumerator var2_filter = default(global::System.Collections.IEnumerator);
					private int state = 1;

					public Enumerator(seq1395_filter closure)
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
						if (state == 1)
						{
							state = 2;
							var2_filter = new seq1396_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Nodes without a LossCFFromPrev5thYearFromAY element under their
								// first ScheduleCFL are skipped without being counted.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LossCFFromPrev5thYearFromAY","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)var2_filter.Current)))))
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
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
						}
						return false;
					}

					public void Dispose()
					{
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
				}
		}

		private partial class seq1396_filter : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence handed in by seq1395, which received it from seq1394.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1396_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator over the same stored sequence, so two
				// enumerations keep separate state and position.
				return new Enumerator(this);
			}

				private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = default(int);
					private seq1396_filter closure;
					/// <summary>
					/// Holds an element enumerator that starts out null.
					/// </summary>
					private global::System.Collections.IEnumerator var2_filter_elements_qname = default(global::System.Collections.IEnumerator);
					/// <summary>
					/// Starts at 1, the not-started state used by the other filter enumerators in
					/// this class.
					/// </summary>
					private int state = 1;

					public Enumerator(seq1396_filter closure)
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
