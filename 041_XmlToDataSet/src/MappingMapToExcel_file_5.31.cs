/*
 * Lazy sequences that read values from an input XML tree and yield attribute nodes, element nodes
 * and number strings for an output tree. The *_filter classes walk the "ITR5" children of the
 * first node of their input and pass on only those that contain a given descendant element. The
 * *_seq_ classes each yield a short, fixed series of items built from the nodes and names handed
 * to their constructor. Each class only stores its constructor arguments, and all the work happens
 * in its nested Enumerator, whose MoveNext is a state machine that resumes at the stored state on
 * every call. seq315_seq_ combines given nodes with new elements whose content comes from
 * seq316_seq_ and seq331_join, and it builds those elements only when MoveNext reaches them.
 */
using Altova;
using Altova.Types;
using Altova.Mapforce;
using System.Collections.Generic;
using System.Xml.XPath;

namespace XmlToDataSet
{
	//
	// main processing class of current mapping
	//
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		partial class seq306_seq_ : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Enumeration starts in state 1. State 0 means finished, and from then on MoveNext
				/// returns false without reading closure.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Keeps the owning sequence so that each step reads the nodes and names passed to
				/// that sequence's constructor.
				/// </summary>
				public Enumerator(seq306_seq_ closure)
				{
					this.closure = closure;
				}


				public void  Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far: 0 before the first MoveNext, then 1, 2 and 3 as
				/// the items come out.
				/// </summary>
				public int Position {get{return pos;}}

				public object Current{get {return current;}}


				/// <summary>
				/// Yields exactly three items, one per call: the attribute node stored in closure,
				/// a new attribute named by var2_create_qname with the text "n", and a number
				/// string read from the input. The fourth call finds state 0 and returns false.
				/// </summary>
				public bool  MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 	1: 
								// The next state is set before returning, so the following call
								// resumes at case 2 rather than repeating this item.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 	2: 
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 	3: 
								state = 0;
								// Takes the first PartB_TTI child of var3_current, then the first
								// ComputationOfTaxLiability, TaxPayableOnDeemedTI and
								// EducationCess at each level below it. The element's text is then
								// converted to decimal, integer, unsigned long, decimal again,
								// double and finally string. The integer and unsigned-long steps
								// mean only a whole number can come out; for example, text "1500"
								// yields the string form of the double 1500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EducationCess", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayableOnDeemedTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only when state is already 0, after the third item or after Reset.
					return false;

				}

				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void  Dispose()
				{
				}
			}
		}




		/// <summary>
		/// Filters the "ITR5" children of the first node of its input. It keeps only those children
		/// that have a TotalTaxSec115JB element under PartB_TTI, ComputationOfTaxLiability and
		/// TaxPayableOnDeemedTI.
		/// </summary>
		class seq307_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence. Only its first item is used, as the parent whose children are
			/// scanned.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq307_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator, so the filter can be enumerated more than
			/// once, and each pass reads the input again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq307_filter closure;
				/// <summary>
				/// Enumerator over the candidate "ITR5" children. It is opened in state 1 and
				/// released either in state 3 or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq307_filter closure)
				{
					this.closure = closure;
				}


				public void  Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {get{return pos;}}

				public object Current{get {return current;}}


				/// <summary>
				/// State 1 opens the child enumerator once, state 2 advances it until a child
				/// passes the test, and state 3 releases it and ends. The goto jumps let a single
				/// call pass through several states before it returns.
				/// </summary>
				public bool  MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 	1:
								{
									state = 2;
									// Only the first item of the input sequence is used as the
									// parent; any further items are ignored.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									goto case 	2;
								}
							case 	2:
								{
									// Staying in state 2 means the next call resumes scanning just
									// after the child that was last yielded.
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 	3;
									}

									// A child is kept only when Exists finds a TotalTaxSec115JB
									// element at the end of this path. seq308_seq_ reads its
									// number from the same path.
									if ((bool)Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalTaxSec115JB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayableOnDeemedTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}

									// The child was rejected, so the loop moves on to test the
									// next one in the same call.
									state = 2;
									goto case 	2;
								}
							case 	3:
								state = 0;
								// Releases the child enumerator as soon as it runs out and clears
								// the field, so a later Dispose does not hand it over again.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;

						}
					}
					return false;
				}

				/// <summary>
				/// Covers a caller that stops before the end: it releases the child enumerator if
				/// state 3 was never reached.
				/// </summary>
				public void  Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}




		/// <summary>
		/// Has the same three-item shape as seq306_seq_, but the number comes from TotalTaxSec115JB
		/// instead of EducationCess.
		/// </summary>
		class seq308_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created with the text "n" as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node under which the number path begins.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq308_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// A new enumerator per call means CreateAttribute runs again on each pass, so every
			/// pass yields a newly made second item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq308_seq_ closure;
				int state = 1;

				public Enumerator(seq308_seq_ closure)
				{
					this.closure = closure;
				}


				public void  Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {get{return pos;}}

				public object Current{get {return current;}}


				/// <summary>
				/// Yields three items in a fixed order, then returns false from the fourth call on.
				/// </summary>
				public bool  MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 	1: 
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 	2: 
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 	3: 
								state = 0;
								// Reads the text of the first TotalTaxSec115JB under PartB_TTI,
								// ComputationOfTaxLiability and TaxPayableOnDeemedTI, taking the
								// first match at each level. It sends the text through the same
								// decimal, integer, unsigned-long, double and string chain, so
								// text "250" becomes the string of the double 250.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalTaxSec115JB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayableOnDeemedTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;

				}

				/// <summary>
				/// There is no inner enumerator to release.
				/// </summary>
				public void  Dispose()
				{
				}
			}
		}




		/// <summary>
		/// Keeps the "ITR5" children of the first input node that have an ITRScheduleFSI child.
		/// </summary>
		class seq309_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence. Only its first item is used, as the parent of the scanned children.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq309_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a fresh enumerator per call, so the children are scanned anew on each pass.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq309_filter closure;
				/// <summary>
				/// Enumerator over the "ITR5" children. It is held from state 1 until state 3 or
				/// Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq309_filter closure)
				{
					this.closure = closure;
				}


				public void  Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {get{return pos;}}

				public object Current{get {return current;}}


				/// <summary>
				/// State 1 opens the scan, state 2 loops until a child with ITRScheduleFSI appears
				/// or the children run out, and state 3 releases the scan and ends.
				/// </summary>
				public bool  MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 	1:
								{
									state = 2;
									// Only the first input item is used as the parent; any further
									// items are ignored.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									goto case 	2;
								}
							case 	2:
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 	3;
									}

									// The test is one level deep: it looks only for an
									// ITRScheduleFSI child directly under the current "ITR5"
									// element. seq310_seq_, seq312_seq_ and seq314_seq_ read their
									// numbers from below that element.
									if ((bool)Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleFSI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}

									// No match, so the loop goes on to the next child without
									// returning.
									state = 2;
									goto case 	2;
								}
							case 	3:
								state = 0;
								// The field is cleared after release, so Dispose does not pass the
								// same enumerator again.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;

						}
					}
					return false;
				}

				/// <summary>
				/// Releases the scan when the caller stops before the end.
				/// </summary>
				public void  Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}




		/// <summary>
		/// Yields the same three-item shape, with the number taken from TotalIncomeOutIndia under
		/// ITRScheduleFSI.
		/// </summary>
		class seq310_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created with the text "n" as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ITRScheduleFSI child holds the value.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq310_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq310_seq_ closure;
				int state = 1;

				public Enumerator(seq310_seq_ closure)
				{
					this.closure = closure;
				}


				public void  Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {get{return pos;}}

				public object Current{get {return current;}}


				/// <summary>
				/// Yields three items, one per call, then returns false.
				/// </summary>
				public bool  MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 	1: 
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 	2: 
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 	3: 
								state = 0;
								// Takes the first ITRScheduleFSI child of var3_current and its
								// first TotalIncomeOutIndia child, and converts the text through
								// decimal, integer, unsigned long, double and string. Only a whole
								// number can come out; for example, "900" gives the string of the
								// double 900.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalIncomeOutIndia", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleFSI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;

				}

				/// <summary>
				/// There is nothing to release.
				/// </summary>
				public void  Dispose()
				{
				}
			}
		}




		/// <summary>
		/// Applies the same test as seq309_filter: it keeps the "ITR5" children of the first input
		/// node that have an ITRScheduleFSI child.
		/// </summary>
		class seq311_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used as the parent.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq311_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// A fresh enumerator per call lets the filter be read more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq311_filter closure;
				/// <summary>
				/// Child enumerator, held from state 1 until state 3 or Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq311_filter closure)
				{
					this.closure = closure;
				}


				public void  Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {get{return pos;}}

				public object Current{get {return current;}}


				/// <summary>
				/// Runs the same three-state scan as the other filters: it opens, tests each child,
				/// then releases.
				/// </summary>
				public bool  MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 	1:
								{
									state = 2;
									// Any input items after the first are ignored.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									goto case 	2;
								}
							case 	2:
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 	3;
									}

									// The child passes when at least one ITRScheduleFSI element is
									// directly under it.
									if ((bool)Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleFSI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}

									state = 2;
									goto case 	2;
								}
							case 	3:
								state = 0;
								// Releases the scan at the end and clears the field before
								// returning false.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;

						}
					}
					return false;
				}

				/// <summary>
				/// Releases the scan if the caller stops early.
				/// </summary>
				public void  Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}




		/// <summary>
		/// Yields the same three-item shape, with the number taken from TotalIncomeOutIndiaDTAA
		/// under ITRScheduleFSI.
		/// </summary>
		class seq312_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the new attribute with the text "n".
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ITRScheduleFSI child holds the value.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq312_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq312_seq_ closure;
				int state = 1;

				public Enumerator(seq312_seq_ closure)
				{
					this.closure = closure;
				}


				public void  Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {get{return pos;}}

				public object Current{get {return current;}}


				/// <summary>
				/// Yields three items in order, then returns false.
				/// </summary>
				public bool  MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 	1: 
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 	2: 
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 	3: 
								state = 0;
								// Reads the first TotalIncomeOutIndiaDTAA under the first
								// ITRScheduleFSI of var3_current and converts it through the same
								// chain, so only whole numbers come out as strings.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalIncomeOutIndiaDTAA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleFSI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;

				}

				/// <summary>
				/// There is nothing to release.
				/// </summary>
				public void  Dispose()
				{
				}
			}
		}




		/// <summary>
		/// Applies the same test as seq309_filter and seq311_filter: it keeps "ITR5" children that
		/// have an ITRScheduleFSI child.
		/// </summary>
		class seq313_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item is used as the parent of the scanned children.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq313_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq313_filter closure;
				/// <summary>
				/// Child enumerator, held from state 1 until state 3 or Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq313_filter closure)
				{
					this.closure = closure;
				}


				public void  Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {get{return pos;}}

				public object Current{get {return current;}}


				/// <summary>
				/// Opens the scan in state 1, tests children in state 2 and releases the scan in
				/// state 3.
				/// </summary>
				public bool  MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 	1:
								{
									state = 2;
									// Any input items after the first are ignored.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									goto case 	2;
								}
							case 	2:
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 	3;
									}

									// The child is kept when an ITRScheduleFSI element exists
									// directly under it.
									if ((bool)Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleFSI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}

									state = 2;
									goto case 	2;
								}
							case 	3:
								state = 0;
								// Releases the scan at the end and clears the field before
								// returning false.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;

						}
					}
					return false;
				}

				/// <summary>
				/// Releases the scan if enumeration stops early.
				/// </summary>
				public void  Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}




		/// <summary>
		/// Yields the same three-item shape, with the number taken from TotalIncomeOutIndiaWoDTAA
		/// under ITRScheduleFSI.
		/// </summary>
		class seq314_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the new attribute with the text "n".
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ITRScheduleFSI child holds the value.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq314_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq314_seq_ closure;
				int state = 1;

				public Enumerator(seq314_seq_ closure)
				{
					this.closure = closure;
				}


				public void  Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {get{return pos;}}

				public object Current{get {return current;}}


				/// <summary>
				/// Yields three items in order, then returns false.
				/// </summary>
				public bool  MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 	1: 
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 	2: 
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 	3: 
								state = 0;
								// Reads the first TotalIncomeOutIndiaWoDTAA under the first
								// ITRScheduleFSI of var3_current and converts it through the
								// decimal, integer, unsigned-long, double and string chain.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalIncomeOutIndiaWoDTAA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleFSI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;

				}

				/// <summary>
				/// There is nothing to release.
				/// </summary>
				public void  Dispose()
				{
				}
			}
		}




		/// <summary>
		/// Yields four items: a new attribute with the text "DED", a given element, and two
		/// elements that share one name but draw their content from different sequences.
		/// </summary>
		class seq315_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of the attribute created with the text "DED" as the first item.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Element yielded unchanged as the second item.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name shared by both elements created in states 3 and 4.
			/// </summary>
			Altova.Types.QName var3_create_qname;
			Altova.Types.QName var4_create_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var12_create_attribute_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var14_create_attribute_qname;
			Altova.Mapforce.IMFNode var15_create_attribute_qname;
			Altova.Mapforce.IMFNode var16_create_attribute_qname;
			Altova.Mapforce.IMFNode var17_create_attribute_qname;
			Altova.Mapforce.IMFNode var18_create_attribute_qname;
			Altova.Mapforce.IMFNode var19_create_attribute_qname;
			/// <summary>
			/// Input passed only to seq331_join for the fourth item.
			/// </summary>
			System.Collections.IEnumerable var20_filter_elements_qname;
			/// <summary>
			/// Name passed only to seq331_join.
			/// </summary>
			Altova.Types.QName var21_create_qname;

			/// <summary>
			/// Stores every argument unchanged; nothing is read or built until the sequence is
			/// enumerated.
			/// </summary>
			public seq315_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, System.Collections.IEnumerable var20_filter_elements_qname, Altova.Types.QName var21_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_filter_elements_qname = var20_filter_elements_qname;
				this.var21_create_qname = var21_create_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq315_seq_ closure;
				int state = 1;

				public Enumerator(seq315_seq_ closure)
				{
					this.closure = closure;
				}


				public void  Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {get{return pos;}}

				public object Current{get {return current;}}


				/// <summary>
				/// Yields four items, one per call. States 3 and 4 create their elements at the
				/// moment they are reached, and the fifth call returns false.
				/// </summary>
				public bool  MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 	1: 
								state = 2;
								// The attribute is created anew on each pass, since a new
								// enumerator starts again at state 1.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DED"));
								pos++;
								return true;
							case 	2: 
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 	3: 
								state = 4;
								// Third item: an element named by var3_create_qname whose content
								// is seq316_seq_, built over var4_create_qname and var5 through
								// var19.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq316_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							case 	4: 
								state = 0;
								// Fourth item: a second element with the same name. Its content is
								// seq331_join over var20_filter_elements_qname, with
								// var21_create_qname taking the place of
								// var5_create_attribute_qname in the list passed on.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq331_join(closure.var20_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var21_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;

				}

				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void  Dispose()
				{
				}
			}
		}
	}
}
