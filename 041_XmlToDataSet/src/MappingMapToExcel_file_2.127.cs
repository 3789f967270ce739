/*
 * Builds lazily evaluated sequences that pick carry-forward loss values out of an ITR2 XML tree
 * and emit them as attribute and value items. Three filter chains share one shape. The innermost
 * keeps ITR2 children of the first input item that contain a ScheduleCFL element. The middle keeps
 * those whose first ScheduleCFL holds a LossCFFromPrev4thYearFromAY element, and the outer keeps
 * those whose first CarryFwdLossDetail under that holds LossFrmSpecifiedBusCF, STCGLossCF or
 * LTCGLossCF. Each enumerator is a small state machine that creates its inner enumerator on the
 * first MoveNext, resumes it on later calls and disposes it once it is exhausted.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using Altova.Mapforce;

	// <summary>
	// Provides mapping operations
	// <summary>
	public partial class MappingMapToExcel_file_2
	{
		private partial class seq1400_filter
		{
			private partial class Enumerator
			{
				/// <summary>
				/// Advances to the next node from the seq1401_filter chain whose path ScheduleCFL,
				/// LossCFFromPrev4thYearFromAY, CarryFwdLossDetail, LossFrmSpecifiedBusCF exists,
				/// returning false once the source runs out; state 1 sets up, 2 scans, 3 cleans up
				/// and 0 is finished.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a case that only changes state and breaks, such as case 1,
					// fall straight into the next case within the same call, so the first MoveNext
					// both builds the source and yields its first match.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner chain is built lazily here rather than in the
								// constructor, so no XML is read until the caller first asks for
								// an element.
								var2_filter = new MappingMapToExcel_file_2.seq1401_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// Returning from inside this loop leaves state at 2, so the next
								// MoveNext call resumes the same inner enumerator right after the
								// last match instead of starting over.
								while (var2_filter.MoveNext())
								{
									// Each step takes only the First matching child, so only the
									// first ScheduleCFL, first LossCFFromPrev4thYearFromAY and
									// first CarryFwdLossDetail are tested; a LossFrmSpecifiedBusCF
									// under a second CarryFwdLossDetail would not make the node
									// match.
									if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// Reached only when the inner enumerator has no more items; moving
								// to state 3 routes the next loop pass to cleanup.
								state = 3;
								break;
							case 3:
								state = 0;
								// Releasing the inner enumerator here, and setting state to 0,
								// means every later MoveNext returns false at once without
								// touching the source again.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					// Reached only when state is already 0, that is after cleanup or after Reset.
					return false;
				}
				/// <summary>
				/// Lets a caller that stops before the end release the inner enumerator early; when
				/// cleanup already ran, the field is null and the null is what is passed on.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the LossFrmSpecifiedBusCF chain: wraps seq1402_filter and keeps only
		/// nodes whose first ScheduleCFL has a LossCFFromPrev4thYearFromAY child.
		/// </summary>
		private class seq1401_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the source sequence without reading it; every enumerator made from this
			/// instance reads the same source.
			/// </summary>
			public seq1401_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a fresh enumerator that starts in state 1, so several passes over
			/// one instance do not share position or state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Enumerator with the same set-up, scan and cleanup states as the outer filter; the
			/// closure gives access to the captured source.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1401_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0 rather than back to 1, so after Reset MoveNext returns false
				/// without building a new source; pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items this enumerator has returned so far, raised by one on each
				/// successful MoveNext; it starts at 0.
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
				/// <summary>
				/// Yields each node from seq1402_filter that has
				/// ScheduleCFL/LossCFFromPrev4thYearFromAY, in source order, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Passes the untouched original source down, so the ITR2 lookup
								// happens in the innermost stage.
								var2_filter = new MappingMapToExcel_file_2.seq1402_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Only the first ScheduleCFL child is looked at; Exists
									// succeeds if it has at least one LossCFFromPrev4thYearFromAY
									// child.
									if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))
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
				/// <summary>
				/// Item last yielded by MoveNext and returned by Current; it keeps that value after
				/// MoveNext returns false.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// Owning sequence whose captured source is read when the inner enumerator is
				/// built.
				/// </summary>
				private seq1401_filter closure;
				/// <summary>
				/// Inner enumerator, null before the first MoveNext and after cleanup or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so the first MoveNext enters the set-up case; 0 means finished.
				/// </summary>
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Innermost stage shared by shape with seq1406_filter and seq1410_filter: selects ITR2
		/// elements that contain ScheduleCFL.
		/// </summary>
		private class seq1402_filter : System.Collections.IEnumerable
		{
			public seq1402_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1402_filter closure)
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
								state = 2;
								// Only the first item of the source is searched for ITR2 children;
								// any later items in the source sequence are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Altova.Functions.Core.First( closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// An ITR2 child without any ScheduleCFL child is skipped, so
									// the outer stages never see it.
									if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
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
								// The enumerator over the ITR2 children is released once they are
								// exhausted.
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
				private object current;
				private int pos;
				private seq1402_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Yields three items for one matched node: the attribute node passed in, a new attribute
		/// named by var2_create_qname with value "n", and the LossFrmSpecifiedBusCF text converted
		/// through numeric types.
		/// </summary>
		private class seq1403_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Keeps the three inputs as given; nothing is computed until MoveNext runs.
			/// </summary>
			public seq1403_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1403_seq_ closure)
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
				/// Each call returns the next of the three items in a fixed order; the fourth call
				/// returns false because state 3 sets state to 0 before yielding.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// First item: the attribute node supplied by the caller, returned as
							// is.
							case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							// Second item: a newly created attribute whose value is the boxed
							// string "n".
							current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Third item: the text of the first LossFrmSpecifiedBusCF under the
							// first ScheduleCFL, LossCFFromPrev4thYearFromAY and
							// CarryFwdLossDetail of var3_current, parsed to decimal, cut to an
							// integer, passed through an unsigned long and back to decimal, then
							// to double and text; for example "25000" becomes decimal 25000,
							// integer 25000, ulong 25000, double 25000 and then its string form.
							current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because this enumerator opens no inner enumerator that would need
				/// releasing.
				/// </summary>
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq1403_seq_ closure;
				private int state = 1;
			}
			/// <summary>
			/// Attribute node yielded first, unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created with value "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCFL subtree supplies the converted loss value.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}
		/// <summary>
		/// Outer stage of the STCGLossCF chain; it takes nodes from seq1405_filter and works like
		/// the LossFrmSpecifiedBusCF outer filter.
		/// </summary>
		private class seq1404_filter : System.Collections.IEnumerable
		{
			public seq1404_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1404_filter closure)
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
								state = 2;
								var2_filter = new MappingMapToExcel_file_2.seq1405_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Same path test as the LossFrmSpecifiedBusCF filter, but the
									// last element looked for is STCGLossCF; again only the first
									// element at each level counts.
									if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))))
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
				private object current;
				private int pos;
				private seq1404_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Middle stage of the STCGLossCF chain, with the same test as seq1401_filter but fed by
		/// seq1406_filter.
		/// </summary>
		private class seq1405_filter : System.Collections.IEnumerable
		{
			public seq1405_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1405_filter closure)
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
								state = 2;
								var2_filter = new MappingMapToExcel_file_2.seq1406_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Keeps a node only if its first ScheduleCFL has a
									// LossCFFromPrev4thYearFromAY child.
									if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))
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
				private object current;
				private int pos;
				private seq1405_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Innermost stage of the STCGLossCF chain, matching seq1402_filter step for step.
		/// </summary>
		private class seq1406_filter : System.Collections.IEnumerable
		{
			public seq1406_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1406_filter closure)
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
								state = 2;
								// Searches only the first item of the source for ITR2 children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Altova.Functions.Core.First( closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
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
				private object current;
				private int pos;
				private seq1406_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Yields the same three items as seq1403_seq_, except that the third comes from
		/// STCGLossCF.
		/// </summary>
		private class seq1407_seq_ : System.Collections.IEnumerable
		{
			public seq1407_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1407_seq_ closure)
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
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Converts the first STCGLossCF text by the same chain of steps;
							// "4800" becomes decimal 4800, integer 4800, ulong 4800, double 4800
							// and then text.
							current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq1407_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		/// <summary>
		/// Outer stage of the LTCGLossCF chain; it takes nodes from seq1409_filter.
		/// </summary>
		private class seq1408_filter : System.Collections.IEnumerable
		{
			public seq1408_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1408_filter closure)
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
								state = 2;
								var2_filter = new MappingMapToExcel_file_2.seq1409_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Same path test as the other outer filters, with LTCGLossCF
									// as the last element; nodes lacking it under the first
									// CarryFwdLossDetail are skipped.
									if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))))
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
				private object current;
				private int pos;
				private seq1408_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Middle stage of the LTCGLossCF chain, fed by seq1410_filter.
		/// </summary>
		private class seq1409_filter : System.Collections.IEnumerable
		{
			public seq1409_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1409_filter closure)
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
								state = 2;
								var2_filter = new MappingMapToExcel_file_2.seq1410_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Keeps a node only if its first ScheduleCFL has a
									// LossCFFromPrev4thYearFromAY child.
									if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))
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
				private object current;
				private int pos;
				private seq1409_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Innermost stage of the LTCGLossCF chain, matching seq1402_filter and seq1406_filter.
		/// </summary>
		private class seq1410_filter : System.Collections.IEnumerable
		{
			public seq1410_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1410_filter closure)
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
								state = 2;
								// Only the first source item is searched for ITR2 children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Altova.Functions.Core.First( closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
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
				private object current;
				private int pos;
				private seq1410_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		private partial class seq1411_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Takes the same three inputs as seq1403_seq_ and seq1407_seq_, stored without being
			/// read.
			/// </summary>
			public seq1411_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps the owning sequence so that its captured inputs can be read.
				/// </summary>
				public Enumerator(seq1411_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0 and pos to 0, so the enumerator counts as finished and no items
				/// are returned afterwards.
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
				/// Item last produced by this enumerator and returned by Current.
				/// </summary>
				private object current;
				private int pos;
				private seq1411_seq_ closure;
				/// <summary>
				/// Starts at 1; 0 marks a finished enumerator.
				/// </summary>
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
	}
}
