/*
 * Builds lazy item sequences for the enclosing mapping class: each seq…_seq_ type yields exactly
 * three items, and each seq…_filter type yields the ITR6 child elements of its input that carry a
 * given descendant. A caller builds one of these closures with the nodes and names it needs, and
 * nothing is computed until the enumerator from GetEnumerator is advanced. Every enumerator is a
 * switch-driven state machine: the state field picks the next step, state 0 means finished,
 * current holds the last item and pos counts the items yielded so far. The three-item sequences
 * read one element by following a fixed chain of child element names from var3_current, then turn
 * its text into a string through a chain of numeric conversions. The filter enumerators own an
 * inner enumerator over the ITR6 elements and release it when the sequence ends or when Dispose is
 * called.
 */
using System.Collections;
using Altova.Mapforce;
using Altova;
using Core = Altova.Functions.Core;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_6 : TraceProvider {

		/// <summary>
		/// Three-item sequence whose third item is the TotalLongTerm value, reached through
		/// PartB-TI, CapGain and LongTerm under var3_current; the other _seq_ classes differ from
		/// this one only in that element path.
		/// </summary>
		private class seq1093_seq_ : IEnumerable
		{ 

			/// <summary>
			/// Yielded unchanged as the first item; the enumerator never inspects it.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built as the second item, whose value is always the boxed
			/// string "n".
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node for the element path walked in the third step; it is read only when
			/// that step runs, not when the closure is built.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the arguments; nothing is evaluated until MoveNext runs.
			/// </summary>
			public seq1093_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{ 

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so the sequence can be
			/// walked again, and the element path is read again on each walk.
			/// </summary>
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{ 

				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item; 0 marks the end and
				/// makes the while loop in MoveNext fall through to return false.
				/// </summary>
				int state = 1;
				object current;
				/// <summary>
				/// Number of items yielded so far; it reaches 3 after the last item and is what
				/// Position reports.
				/// </summary>
				int pos;
				seq1093_seq_ closure;

				public Enumerator(seq1093_seq_ closure)
				{ this.closure = closure;
				}

				public void Reset()
				{ state = 0; pos = 0;
				}

				public int Position
				{ get { return pos; }
				}

				public object Current
				{ get { return current; }
				}

				public  bool MoveNext()
				{ 
					// Each case sets the next state before returning true, so the following call
					// resumes at the next step; after the third item state is 0, and a fourth call
					// returns false without changing current.
					while (state != 0)
					{ 
						switch (state)
						{ 
							case 1:

								state = 2;
								// First item: the caller's node, passed through as is.
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;

							case 2:

								state = 3;
								// Second item: an attribute named by var2_create_qname with the
								// value "n", built each time this step runs.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos += 1;
								return true;

							case 3:

								state = 0;
								// Third item: starting at var3_current, Core.FilterElements and
								// Core.First take the first child named PartB-TI, then CapGain,
								// LongTerm and TotalLongTerm, all in one namespace; the element's
								// text is parsed as a decimal, converted to an integer, to ulong,
								// back to decimal, to double and finally to a string. For an
								// element text of "1500", the value 1500 is carried through each
								// type and the double 1500 is formatted by DoubleToString. The
								// ulong step needs a value that is not negative and fits in 64
								// bits; out-of-range input is left to DecimalToULong.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLongTerm", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("LongTerm", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos += 1;
								return true;

						}
					}
					// Reached only once state is 0, that is, after the third item.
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
		/// Yields the ITR6 child elements of the first node of var1_filter_elements_qname, keeping
		/// only those that have an IncFromOS child under their first PartB-TI child; the kept
		/// elements come out in the order the inner enumerator gives them.
		/// </summary>
		private class seq1094_filter : IEnumerable
		{ 

			/// <summary>
			/// Input sequence; only its first item is used, and it is read when the first MoveNext
			/// runs.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1094_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{ 

				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{ return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{ 

				int state = 1;
				object current;
				int pos;
				seq1094_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR6 elements; created in state 1, owned by this
				/// enumerator and disposed in state 3 or in Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1094_filter closure)
				{ this.closure = closure;
				}

				public void Reset()
				{ state = 0; pos = 0;
				}

				public int Position
				{ get { return pos; }
				}

				public object Current
				{ get { return current; }
				}

				public  bool MoveNext()
				{ 
					// A break inside the switch comes back to this loop, so state 1 and rejected
					// candidates in state 2 move on without returning; only an accepted element or
					// the end of the inner sequence leaves the loop.
					while (state != 0)
					{ 
						switch (state)
						{ 
							case 1:

								state = 2;
								// Builds the inner enumerator on the first call, then breaks so
								// the loop goes straight to state 2 in the same call.
								var2_filter_elements_qname = Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:

								// Stays in state 2 so each later call takes the next ITR6 element.
								state = 2;
								// When the ITR6 elements run out, state 3 disposes the inner
								// enumerator during this same call.
								if (!var2_filter_elements_qname.MoveNext())
								{ 

									state = 3;
									break;
								}

								// A candidate is skipped unless its first PartB-TI child has an
								// IncFromOS child; the break returns to the loop with state still
								// 2, which tries the next candidate. For ITR6 elements A, B and C
								// where only B has that child, the first call yields B and the
								// second call passes over C and ends the sequence.
								if (!Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{ break;
								}

								// Yields the ITR6 element itself, not the IncFromOS element that
								// was tested.
								current = var2_filter_elements_qname.Current;
								pos += 1;
								return true;

							case 3:

								state = 0;
								// Releases the inner enumerator as soon as it is exhausted;
								// clearing the field keeps Dispose from handing the same
								// enumerator over a second time.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;

								return false;

						}
					}
					// Reached on calls after the sequence has ended, when state is already 0.
					return false;

				}

				public void Dispose()
				{
					// Covers a caller that stops before the end, when state 3 has not run;
					// clearing the field means this object hands the inner enumerator to
					// MFEnumerator.Dispose at most once.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;

				}
				
			}
		}
		/// <summary>
		/// Same three items as seq1093_seq_, with the third read from PartB-TI, IncFromOS and
		/// OtherSrcThanOwnRaceHorse under var3_current.
		/// </summary>
		private class seq1095_seq_ : IEnumerable
		{ 

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1095_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{ 

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{ return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{ 

				int state = 1;
				object current;
				int pos;
				seq1095_seq_ closure;

				public Enumerator(seq1095_seq_ closure)
				{ this.closure = closure;
				}

				public void Reset()
				{ state = 0; pos = 0;
				}

				public int Position
				{ get { return pos; }
				}

				public object Current
				{ get { return current; }
				}

				public  bool MoveNext()
				{ 
					while (state != 0)
					{ 
						switch (state)
						{ 
							case 1:

								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;

							case 2:

								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos += 1;
								return true;

							case 3:

								state = 0;
								// This element path is one level shorter than in seq1093_seq_:
								// PartB-TI, then IncFromOS, then OtherSrcThanOwnRaceHorse; the
								// conversion chain from text to string is the same.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("OtherSrcThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos += 1;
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
		/// Same ITR6 filter and the same PartB-TI/IncFromOS test as seq1094_filter, so for equal
		/// input both yield the same elements.
		/// </summary>
		private class seq1096_filter : IEnumerable
		{ 

			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1096_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{ 

				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{ return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{ 

				int state = 1;
				object current;
				int pos;
				seq1096_filter closure;
				/// <summary>
				/// Owned inner enumerator, created, advanced and disposed exactly as in
				/// seq1094_filter.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1096_filter closure)
				{ this.closure = closure;
				}

				public void Reset()
				{ state = 0; pos = 0;
				}

				public int Position
				{ get { return pos; }
				}

				public object Current
				{ get { return current; }
				}

				public  bool MoveNext()
				{ 
					while (state != 0)
					{ 
						switch (state)
						{ 
							case 1:

								state = 2;
								var2_filter_elements_qname = Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:

								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{ 

									state = 3;
									break;
								}

								// Rejected candidates fall back into the loop with state still 2,
								// as in seq1094_filter.
								if (!Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{ break;
								}

								current = var2_filter_elements_qname.Current;
								pos += 1;
								return true;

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
		/// Three-item sequence whose third item comes from PartB-TI, IncFromOS and
		/// FromOwnRaceHorse.
		/// </summary>
		private class seq1097_seq_ : IEnumerable
		{ 

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1097_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{ 

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{ return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{ 

				int state = 1;
				object current;
				int pos;
				seq1097_seq_ closure;

				public Enumerator(seq1097_seq_ closure)
				{ this.closure = closure;
				}

				public void Reset()
				{ state = 0; pos = 0;
				}

				public int Position
				{ get { return pos; }
				}

				public object Current
				{ get { return current; }
				}

				public  bool MoveNext()
				{ 
					while (state != 0)
					{ 
						switch (state)
						{ 
							case 1:

								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;

							case 2:

								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos += 1;
								return true;

							case 3:

								state = 0;
								// Only the last element name differs from seq1095_seq_; the hyphen
								// in PartB-TI must match the input as written, since each name is
								// looked up as an exact QName.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("FromOwnRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos += 1;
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
		/// Three-item sequence whose third item comes from the PartB_TTI branch:
		/// ComputationOfTaxLiability, TaxPayableOnTI and TaxAtNormalRates.
		/// </summary>
		private class seq1098_seq_ : IEnumerable
		{ 

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1098_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{ 

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{ return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{ 

				int state = 1;
				object current;
				int pos;
				seq1098_seq_ closure;

				public Enumerator(seq1098_seq_ closure)
				{ this.closure = closure;
				}

				public void Reset()
				{ state = 0; pos = 0;
				}

				public int Position
				{ get { return pos; }
				}

				public object Current
				{ get { return current; }
				}

				public  bool MoveNext()
				{ 
					while (state != 0)
					{ 
						switch (state)
						{ 
							case 1:

								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;

							case 2:

								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos += 1;
								return true;

							case 3:

								state = 0;
								// The path starts at PartB_TTI, spelled with an underscore unlike
								// PartB-TI in the classes above; four levels are walked before the
								// same text-to-string conversion chain.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("TaxAtNormalRates", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayableOnTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos += 1;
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
		/// Same as seq1098_seq_ except that the last element is TaxAtSpecialRates.
		/// </summary>
		private class seq1099_seq_ : IEnumerable
		{ 

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1099_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{ 

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{ return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{ 

				int state = 1;
				object current;
				int pos;
				seq1099_seq_ closure;

				public Enumerator(seq1099_seq_ closure)
				{ this.closure = closure;
				}

				public void Reset()
				{ state = 0; pos = 0;
				}

				public int Position
				{ get { return pos; }
				}

				public object Current
				{ get { return current; }
				}

				public  bool MoveNext()
				{ 
					while (state != 0)
					{ 
						switch (state)
						{ 
							case 1:

								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;

							case 2:

								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos += 1;
								return true;

							case 3:

								state = 0;
								// Shares its first three path steps with seq1098_seq_, and both
								// take the first match at each step, so the two classes read
								// sibling elements under the same TaxPayableOnTI node.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("TaxAtSpecialRates", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayableOnTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos += 1;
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
		/// Filter over ITR6 elements that keeps only those with a SurchargeOnTaxPayable element
		/// under PartB_TTI and ComputationOfTaxLiability.
		/// </summary>
		private class seq1100_filter : IEnumerable
		{ 

			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1100_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{ 

				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{ return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{ 

				int state = 1;
				object current;
				int pos;
				seq1100_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1100_filter closure)
				{ this.closure = closure;
				}

				public void Reset()
				{ state = 0; pos = 0;
				}

				public int Position
				{ get { return pos; }
				}

				public object Current
				{ get { return current; }
				}

				public  bool MoveNext()
				{ 
					while (state != 0)
					{ 
						switch (state)
						{ 
							case 1:

								state = 2;
								var2_filter_elements_qname = Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:

								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{ 

									state = 3;
									break;
								}

								// Three-level test: the first PartB_TTI child, then its first
								// ComputationOfTaxLiability child, then whether Core.Exists finds
								// any SurchargeOnTaxPayable child; a candidate where that last
								// sequence is empty is skipped.
								if (!Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SurchargeOnTaxPayable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
								{ break;
								}

								current = var2_filter_elements_qname.Current;
								pos += 1;
								return true;

							case 3:

								state = 0;
								// Same end-of-sequence cleanup as the other filters: dispose once,
								// then clear the field.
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
		/// Three-item sequence that reads SurchargeOnTaxPayable, the same element whose presence
		/// seq1100_filter tests.
		/// </summary>
		private class seq1101_seq_ : IEnumerable
		{ 

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1101_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{ 

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{ return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{ 

				int state = 1;
				object current;
				int pos;
				seq1101_seq_ closure;

				public Enumerator(seq1101_seq_ closure)
				{ this.closure = closure;
				}

				public void Reset()
				{ state = 0; pos = 0;
				}

				public int Position
				{ get { return pos; }
				}

				public object Current
				{ get { return current; }
				}

				public  bool MoveNext()
				{ 
					while (state != 0)
					{ 
						switch (state)
						{ 
							case 1:

								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;

							case 2:

								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos += 1;
								return true;

							case 3:

								state = 0;
								// Takes the first SurchargeOnTaxPayable under
								// ComputationOfTaxLiability and PartB_TTI, then converts its text
								// as the other sequences do.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("SurchargeOnTaxPayable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos += 1;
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
		/// Three-item sequence whose third item is EducationCess under PartB_TTI and
		/// ComputationOfTaxLiability.
		/// </summary>
		private class seq1102_seq_ : IEnumerable
		{ 

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1102_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{ 

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{ return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{ 

				int state = 1;
				object current;
				int pos;
				seq1102_seq_ closure;

				public Enumerator(seq1102_seq_ closure)
				{ this.closure = closure;
				}

				public void Reset()
				{ state = 0; pos = 0;
				}

				public int Position
				{ get { return pos; }
				}

				public object Current
				{ get { return current; }
				}

				public  bool MoveNext()
				{ 
					while (state != 0)
					{ 
						switch (state)
						{ 
							case 1:

								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;

							case 2:

								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos += 1;
								return true;

							case 3:

								state = 0;
								// Same three-level path as seq1101_seq_, with EducationCess as the
								// last name.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("EducationCess", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos += 1;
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
		private partial class seq1103_seq_ : IEnumerable
		{ 

			/// <summary>
			/// Same three fields as the other _seq_ classes: the pass-through node, the attribute
			/// name and the starting node for the path read.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the arguments only, like the other _seq_ constructors.
			/// </summary>
			public seq1103_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{ 

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Returns a new enumerator for each walk, beginning at state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this);
			}

			partial class Enumerator : IMFEnumerator
			{ 

				/// <summary>
				/// Initial state 1 and pos 0 follow the convention of the other enumerators: 0 is
				/// the finished state and pos counts the items yielded.
				/// </summary>
				int state = 1;
				object current;
				int pos;
				seq1103_seq_ closure;

				public Enumerator(seq1103_seq_ closure)
				{ this.closure = closure;
				}

				public void Reset()
				{ state = 0; pos = 0;
				}

				/// <summary>
				/// Reports how many items have been yielded so far.
				/// </summary>
				public int Position
				{ get { return pos; }
				}

				public object Current
				{ get { return current; }
				}
			}
		}
	}
}
