/*
 * Builds lazily evaluated sequences that read values from an XML tree with ITR2 and
 * master-namespace elements. The filter classes come in pairs. The inner one takes the ITR2
 * children of the first node of its input and keeps those holding ScheduleCYLA/STCG. The outer one
 * runs the inner one and keeps only elements whose ScheduleCYLA/STCG/IncCYLA holds one particular
 * child element. Each seq_ class yields three items: an attribute node it was given, a new
 * attribute with value "n", and the text of one child of ScheduleCYLA/STCG/IncCYLA put through a
 * chain of numeric conversions. Every enumerator is a state machine in which state 0 means
 * finished, and nothing is evaluated until MoveNext asks for the next item.
 */
#pragma warning disable 1591

namespace XmlToDataSet
{

	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq945_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the three inputs for the enumerators created later. Nothing is evaluated
			/// here, so the element path under var3_current is first followed during the third
			/// MoveNext.
			/// </summary>
			public seq945_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Returns a fresh enumerator that uses this object as its closure, so each enumeration
			/// starts at state 1 and yields all three items again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the last successful MoveNext; the default case does not
				/// clear it, so it keeps the third item after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item; 2 and 3 select the
				/// following items, and 0 means the sequence is done.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts the items yielded so far: 1 after the first MoveNext and 3 after the
				/// third.
				/// </summary>
				private int pos;

				private seq945_seq_ closure;

				public Enumerator(seq945_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0 rather than 1, so after Reset every MoveNext returns false. The
				/// items come again only from a new enumerator built by GetEnumerator.
				/// </summary>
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
				/// Each call runs exactly one case and returns, so the loop body never repeats. The
				/// first three calls yield the given attribute node, the new attribute and the
				/// converted text; every later call reaches the default case and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
							return true;
							case 2:
								state = 3;
								// Builds a new attribute whose name is the captured QName and
								// whose value is the boxed string "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
							return true;
							case 3:
								state = 0;
								// Walks from var3_current to its first ScheduleCYLA, that
								// element's first STCG, its first IncCYLA and finally its first
								// IncOfCurYrUnderThatHead, then reads the text. The text is parsed
								// as a decimal and carried through integer, unsigned long, decimal
								// and double before being turned back into a string. A text of 500
								// holds the value 500 at each step and comes back as the double
								// 500 written as text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncOfCurYrUnderThatHead",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"STCG",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
							return true;
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the ITR2 elements from seq947_filter whose first ScheduleCYLA/STCG/IncCYLA
		/// contains at least one HPlossCurYrSetoff element, in the order the inner filter produces
		/// them.
		/// </summary>
		private class seq946_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The sequence whose first node is searched for ITR2 children; it is passed unchanged
			/// to seq947_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq946_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private int pos;

				private seq946_filter closure;
				/// <summary>
				/// Enumerator of the inner seq947_filter; it is created on the first MoveNext and
				/// released once the inner sequence runs out.
				/// </summary>
				System.Collections.IEnumerator var2_filter;

				public Enumerator(seq946_filter closure)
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
				/// State 1 builds the inner enumerator and loops again. State 2 advances it,
				/// returns a matching element or loops past one that fails the test. State 3
				/// disposes it and sets state 0, so later calls skip the loop and return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter = new seq947_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Only the first ScheduleCYLA, the first STCG in it and the first
								// IncCYLA in that are checked. An ITR2 element whose
								// HPlossCurYrSetoff sits only under a later IncCYLA does not
								// match.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"HPlossCurYrSetoff",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"STCG",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the inner enumerator as soon as it reports no more
								// items, so it is freed even when the caller never calls Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when a caller stops before the end; after a full
				/// run, state 3 has already released it and set it to null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Takes the first node of its input, enumerates that node's ITR2 child elements and keeps
		/// those that have a ScheduleCYLA with an STCG. It is the first stage that seq946_filter
		/// runs.
		/// </summary>
		private class seq947_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq947_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private int pos;

				private seq947_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children, created on the first MoveNext and disposed in
				/// state 3 or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq947_filter closure)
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the first item of the input is searched; any further nodes
								// in var1_filter_elements_qname are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Checks only the first ScheduleCYLA under the candidate, so an
								// STCG under a second ScheduleCYLA does not make it match.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"STCG",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached when MoveNext is called after state 3 has set state 0, so a finished
					// enumerator keeps returning false.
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
		/// Has the same three-item shape as seq945_seq_. The third item is read from
		/// HPlossCurYrSetoff, the element whose presence seq946_filter tests.
		/// </summary>
		private class seq948_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created with the value "n" as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the path to HPlossCurYrSetoff is followed for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq948_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int state = 1;
				private int pos;

				private seq948_seq_ closure;

				public Enumerator(seq948_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Ends the sequence instead of restarting it, because state 0 falls to the default
				/// case.
				/// </summary>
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
				/// Yields one item per call and then false. State moves from 1 to 2 to 3 to 0, and
				/// pos ends at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
							return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
							return true;
							case 3:
								state = 0;
								// Reads the first HPlossCurYrSetoff under the first
								// ScheduleCYLA/STCG/IncCYLA of var3_current and converts its text.
								// A text of 1200 stays 1200 through decimal, integer, unsigned
								// long, decimal and double, and comes back as the text of the
								// double 1200.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"HPlossCurYrSetoff",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"STCG",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
							return true;
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter over seq950_filter that keeps the ITR2 elements whose first
		/// ScheduleCYLA/STCG/IncCYLA has a BusLossSetoff child.
		/// </summary>
		private class seq949_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq949_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private int pos;

				private seq949_filter closure;
				/// <summary>
				/// Inner enumerator, built lazily in state 1 and disposed in state 3 or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;

				public Enumerator(seq949_filter closure)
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Builds a new seq950_filter from the same input each time this
								// enumerator starts, so the ITR2 search runs again for every
								// enumeration.
								var2_filter = new seq950_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Exists needs at least one BusLossSetoff element; the element's
								// content plays no part in the match.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BusLossSetoff",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"STCG",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Disposes the exhausted inner enumerator and clears the field, so
								// Dispose afterwards has nothing left to release.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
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
		/// Applies the same ITR2 and ScheduleCYLA/STCG test as seq947_filter and serves as the
		/// first stage of seq949_filter.
		/// </summary>
		private class seq950_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq950_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private int pos;

				private seq950_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq950_filter closure)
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Searches the children of the first input node only.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// An ITR2 element without ScheduleCYLA/STCG is skipped, and the
								// loop moves on to the next child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"STCG",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					// Returned on calls made after the sequence has finished and state is 0.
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
		/// Three-item sequence whose third item is the converted text of the first BusLossSetoff
		/// under ScheduleCYLA/STCG/IncCYLA of var3_current. This is the element that seq949_filter
		/// requires.
		/// </summary>
		private class seq951_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq951_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int state = 1;
				private int pos;

				private seq951_seq_ closure;

				public Enumerator(seq951_seq_ closure)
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
					while (true) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
							return true;
							case 2:
								state = 3;
								// The value "n" is fixed; only the attribute name comes from the
								// caller.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
							return true;
							case 3:
								state = 0;
								// Follows the same path as the test in seq949_filter but takes the
								// text of the first BusLossSetoff. The text goes through
								// ParseDecimal first, then the same integer, unsigned long,
								// decimal and double steps as the other seq_ classes.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BusLossSetoff",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"STCG",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
							return true;
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Keeps the ITR2 elements from seq953_filter whose first ScheduleCYLA/STCG/IncCYLA has an
		/// OthSrcLossNoRaceHorseSetoff child.
		/// </summary>
		private class seq952_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq952_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private int pos;

				private seq952_filter closure;
				System.Collections.IEnumerator var2_filter;

				public Enumerator(seq952_filter closure)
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The inner filter gets the same input sequence as this filter, so
								// both stages start from the same first node.
								var2_filter = new seq953_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Only the presence of OthSrcLossNoRaceHorseSetoff is tested here;
								// its value is read later by seq954_seq_.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OthSrcLossNoRaceHorseSetoff",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"STCG",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Frees the inner enumerator once it is exhausted and marks this
								// one finished.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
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
		/// First stage for seq952_filter, with the same ITR2 and ScheduleCYLA/STCG test as
		/// seq947_filter and seq950_filter.
		/// </summary>
		private class seq953_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq953_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private int pos;

				private seq953_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq953_filter closure)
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Enumerates the ITR2 children of the first node of the input.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Keeps the candidate only when its first ScheduleCYLA has at
								// least one STCG.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"STCG",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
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
		/// Three-item sequence for the OthSrcLossNoRaceHorseSetoff element tested by seq952_filter.
		/// </summary>
		private class seq954_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq954_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int state = 1;
				private int pos;

				private seq954_seq_ closure;

				public Enumerator(seq954_seq_ closure)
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
					while (true) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
							return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
							return true;
							case 3:
								state = 0;
								// Reads the first OthSrcLossNoRaceHorseSetoff under the first
								// ScheduleCYLA/STCG/IncCYLA of var3_current and passes its text
								// through the decimal, integer, unsigned long, decimal and double
								// conversions before turning it back into text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OthSrcLossNoRaceHorseSetoff",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"STCG",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
							return true;
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		private partial class seq955_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence whose first node is searched by this filter's enumerator.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq955_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call builds a new enumerator bound to this filter, starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Starts at 1; Reset sets it to 0.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Number of items yielded so far, exposed through Position.
				/// </summary>
				private int pos;

				private seq955_filter closure;
				/// <summary>
				/// Enumerator over the elements this filter examines.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq955_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state and pos to 0 and leaves the inner enumerator field unchanged.
				/// </summary>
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

#pragma warning restore 1591
