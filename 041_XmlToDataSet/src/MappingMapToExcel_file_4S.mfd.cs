/*
 * Lazily builds small item sequences from XML nodes using the Altova MapForce runtime. A seq_
 * class stores three constructor values: a node, an attribute QName and a context node. Its
 * enumerator then returns one item per MoveNext: the stored node, a new attribute with the value
 * "n", and a whole-number string read from an element below the context node. A seq_filter class
 * wraps a node sequence, takes its first node, and streams the ITR4S child elements that contain a
 * given nested element; the paths it tests match those read by the seq_ class that follows it. No
 * lookup or parse runs until MoveNext reaches that step.
 */
using System.Collections;
using System.Xml;
using Altova;
using Altova.Mapforce;
using System.Linq;
using Altova.Functions;

using ns1_ = Altova.Functions.Core;
using ns0_ = XmlToDataSet;
using ns5_ = System.Linq;

namespace XmlToDataSet
{
		public partial class MappingMapToExcel_file_4S: Altova.TraceProvider
	{
		private partial class seq173_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Runs a three-step state machine and returns one item per call: state 1 gives the
				/// stored node, state 2 a newly built attribute, and state 3 the converted number,
				/// after which state becomes 0. A fourth or later call skips the loop and returns
				/// false, and Current keeps the number. pos counts the items returned, so it ends
				/// at 3.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call while state
					// is 1, 2 or 3.
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
							{
								// State moves on before returning so the next call resumes at the
								// attribute step.
								state = 2;
								// The node passed to the constructor leads the sequence unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: 
							{
								state = 3;
								// A new attribute, named by the stored QName and holding the boxed
								// string "n", is built each time this state runs, so two
								// enumerators over one instance give two separate attribute
								// objects.
								current = ns1_.CreateAttribute(((Altova.Types.QName)closure.var2_create_qname), ns1_.Box("n"));
								pos++;
								return true;
							}
							case 3: 
							{
								// State 0 ends the sequence; the next call goes straight to the
								// final return false.
								state = 0;
								// Takes the text of the TotalTaxPayable child under the first
								// ITR4S_TaxComputation child of the context node, then converts it
								// through decimal, integer, unsigned long, decimal and double
								// before turning it into a string. For text "1500.00",
								// ParseDecimal gives 1500.00, DecimalToInteger gives 1500, and the
								// value that reaches DoubleToString is 1500, so the trailing ".00"
								// of the source is not kept. This runs only on the third call, so
								// a lookup or parse failure appears after two items have already
								// been returned.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("TotalTaxPayable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("ITR4S_TaxComputation", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos++;
								return true;
							}
						}
					}
					// Reached only when MoveNext is entered with state already 0.
					return false;
				}

				/// <summary>
				/// No inner enumerator is held here, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose last item comes from the EducationCess element. The three
		/// constructor values are shared by every enumerator made from one instance.
		/// </summary>
		private class seq174_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item returned; null until the first successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items returned so far, exposed through Position.
				/// </summary>
				private int pos;

				/// <summary>
				/// Owning sequence, whose fields supply the node, QName and context node for the
				/// three steps.
				/// </summary>
				private MappingMapToExcel_file_4S.seq174_seq_ closure;
				public Enumerator(MappingMapToExcel_file_4S.seq174_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Puts the enumerator in its finished state and clears the count; the next
				/// MoveNext returns false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// After each successful MoveNext this is 1, 2 or 3, the ordinal of the item just
				/// returned.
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
					get { return current; }
				}

				/// <summary>
				/// Starts at 1 so the first MoveNext returns the first item; 0 marks the end.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Same three-step sequence as the TotalTaxPayable variant; only the element read
				/// in the last step differs.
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
								current = ns1_.CreateAttribute(((Altova.Types.QName)closure.var2_create_qname), ns1_.Box("n"));
								pos++;
								return true;
							}
							case 3: 
							{
								state = 0;
								// EducationCess is read from the first ITR4S_TaxComputation child
								// of var3_current and goes through the same chain of conversions
								// to a whole number.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("EducationCess", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("ITR4S_TaxComputation", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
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

			/// <summary>
			/// Returned as-is as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created in the second step.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node under which ITR4S_TaxComputation is looked up in the third step.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq174_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence whose final value comes from GrossTaxLiability; the node and
		/// attribute steps match the other seq_ classes.
		/// </summary>
		private class seq175_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private MappingMapToExcel_file_4S.seq175_seq_ closure;
				public Enumerator(MappingMapToExcel_file_4S.seq175_seq_ closure)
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
					get { return current; }
				}

				/// <summary>
				/// Begins at the first item, which is the stored node.
				/// </summary>
				private int state = 1;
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
								current = ns1_.CreateAttribute(((Altova.Types.QName)closure.var2_create_qname), ns1_.Box("n"));
								pos++;
								return true;
							}
							case 3: 
							{
								state = 0;
								// GrossTaxLiability text is parsed and narrowed to a whole number
								// before being turned into a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("GrossTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("ITR4S_TaxComputation", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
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

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq175_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Streams the ITR4S children of the first node in the wrapped sequence, keeping those
		/// whose first ITR4S_TaxComputation child has a Section89 element. seq177 reads that same
		/// path, so a node returned here contains the element seq177 converts.
		/// </summary>
		private class seq176_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				/// <summary>
				/// Sequence that supplies the node searched for ITR4S children.
				/// </summary>
				private MappingMapToExcel_file_4S.seq176_filter closure;
				public Enumerator(MappingMapToExcel_file_4S.seq176_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Clears state and count; a following MoveNext returns false without opening the
				/// scan.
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
					get { return current; }
				}

				/// <summary>
				/// 1 means the inner scan is not yet open, 2 means it is scanning, 3 means it is
				/// exhausted and needs cleanup, and 0 means done.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Enumerator over candidate ITR4S elements. It is opened in state 1 and kept
				/// across calls, so each call resumes after the last match.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Unlike the seq_ enumerators, one call can loop several times. State 1 opens the
				/// scan and breaks into state 2 in the same call, and state 2 skips candidates that
				/// fail the test without returning. For candidates A (no Section89), B (has it) and
				/// C (no), the first call returns B. The second call rejects C, moves to state 3,
				/// releases the scan and returns false.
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
								// Only the first node of the wrapped sequence is searched, and
								// only its ITR4S children become candidates.
								var2_filter_elements_qname = ns1_.FilterElements(ns1_.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)ns1_.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								// When no candidates remain, the next loop pass in this same call
								// runs the cleanup in state 3.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A candidate passes when a Section89 element exists under its
								// first ITR4S_TaxComputation child. The candidate itself, not the
								// Section89 element, becomes Current.
								if (ns1_.Exists(ns1_.FilterElements(ns1_.CreateQName("Section89", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("ITR4S_TaxComputation", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								// Releases the inner scan once it is exhausted, so a caller that
								// reads to the end does not rely on Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								// Cleared so the exhausted scan is no longer referenced.
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					// Reached when MoveNext is called again after state 3 set state 0.
					return false;
				}

				/// <summary>
				/// Covers a caller that stops before the scan is exhausted and leaves the inner
				/// enumerator open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

			/// <summary>
			/// Source sequence; only its first node is searched.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq176_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence whose last item is the Section89 value, the element that seq176
		/// tests for.
		/// </summary>
		private class seq177_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private MappingMapToExcel_file_4S.seq177_seq_ closure;
				public Enumerator(MappingMapToExcel_file_4S.seq177_seq_ closure)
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
					get { return current; }
				}

				private int state = 1;
				/// <summary>
				/// The second and third steps are evaluated only when reached, so the attribute and
				/// the conversion exist only after the second and third calls.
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
								current = ns1_.CreateAttribute(((Altova.Types.QName)closure.var2_create_qname), ns1_.Box("n"));
								pos++;
								return true;
							}
							case 3: 
							{
								state = 0;
								// Section89 is read as the first match under the first
								// ITR4S_TaxComputation child, the same position seq176 checks with
								// Exists.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("Section89", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("ITR4S_TaxComputation", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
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

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq177_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Same filtering as seq176, but the test is for Section90and91, the element seq179 reads.
		/// </summary>
		private class seq178_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private MappingMapToExcel_file_4S.seq178_filter closure;
				public Enumerator(MappingMapToExcel_file_4S.seq178_filter closure)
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
					get { return current; }
				}

				private int state = 1;
				/// <summary>
				/// Held between calls so that each MoveNext continues from the candidate after the
				/// previous match.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The candidate list is fixed by the first node of the wrapped
								// sequence when the first MoveNext runs.
								var2_filter_elements_qname = ns1_.FilterElements(ns1_.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)ns1_.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Keeps the ITR4S candidate only when Section90and91 exists under
								// its first ITR4S_TaxComputation child; an empty match skips it
								// silently.
								if (ns1_.Exists(ns1_.FilterElements(ns1_.CreateQName("Section90and91", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("ITR4S_TaxComputation", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								// Releasing here and again in Dispose pairs with the field being
								// cleared just below.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the scan for a caller that stops before the end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq178_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence ending with the Section90and91 value below ITR4S_TaxComputation.
		/// </summary>
		private class seq179_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private MappingMapToExcel_file_4S.seq179_seq_ closure;
				public Enumerator(MappingMapToExcel_file_4S.seq179_seq_ closure)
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
					get { return current; }
				}

				private int state = 1;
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
								current = ns1_.CreateAttribute(((Altova.Types.QName)closure.var2_create_qname), ns1_.Box("n"));
								pos++;
								return true;
							}
							case 3: 
							{
								state = 0;
								// Section90and91 text goes through the same decimal-to-integer
								// narrowing, so only its whole-number value reaches the string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("Section90and91", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("ITR4S_TaxComputation", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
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

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq179_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence whose last item is the TotalIntrstPay value under
		/// ITR4S_TaxComputation.
		/// </summary>
		private class seq180_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private MappingMapToExcel_file_4S.seq180_seq_ closure;
				public Enumerator(MappingMapToExcel_file_4S.seq180_seq_ closure)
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
					get { return current; }
				}

				private int state = 1;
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
								current = ns1_.CreateAttribute(((Altova.Types.QName)closure.var2_create_qname), ns1_.Box("n"));
								pos++;
								return true;
							}
							case 3: 
							{
								state = 0;
								// TotalIntrstPay is located like the other tax figures and
								// narrowed to a whole number before conversion to text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("TotalIntrstPay", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("ITR4S_TaxComputation", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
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

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq180_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Filters ITR4S children on a deeper path than the Section filters: TaxPaid, then
		/// TaxesPaid, then AdvanceTax. seq182 reads the same path.
		/// </summary>
		private class seq181_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private MappingMapToExcel_file_4S.seq181_filter closure;
				public Enumerator(MappingMapToExcel_file_4S.seq181_filter closure)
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
					get { return current; }
				}

				private int state = 1;
				/// <summary>
				/// Enumerator over the ITR4S candidates, opened on the first call.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								var2_filter_elements_qname = ns1_.FilterElements(ns1_.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)ns1_.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Each level takes the first matching child, so a second TaxPaid
								// or TaxesPaid element is never examined. A candidate passes when
								// AdvanceTax exists under that first chain.
								if (ns1_.Exists(ns1_.FilterElements(ns1_.CreateQName("AdvanceTax", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								// The scan ends here and its enumerator is released before false
								// is returned.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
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

			/// <summary>
			/// Wrapped sequence; its first node is the parent whose ITR4S children are tested.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq181_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence whose last item is the AdvanceTax value reached through TaxPaid and
		/// TaxesPaid.
		/// </summary>
		private class seq182_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private MappingMapToExcel_file_4S.seq182_seq_ closure;
				public Enumerator(MappingMapToExcel_file_4S.seq182_seq_ closure)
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
					get { return current; }
				}

				private int state = 1;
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
								current = ns1_.CreateAttribute(((Altova.Types.QName)closure.var2_create_qname), ns1_.Box("n"));
								pos++;
								return true;
							}
							case 3: 
							{
								state = 0;
								// Follows TaxPaid, then TaxesPaid, then AdvanceTax, taking the
								// first match at each level from the context node, and then
								// narrows the text to a whole number as the other variants do.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("AdvanceTax", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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

			/// <summary>
			/// First item of the sequence, returned unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node at which the TaxPaid path starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq182_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Filters ITR4S children on the TaxPaid, TaxesPaid, TDS path, with the same first-match
		/// rule at each level as the AdvanceTax filter.
		/// </summary>
		private class seq183_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private MappingMapToExcel_file_4S.seq183_filter closure;
				public Enumerator(MappingMapToExcel_file_4S.seq183_filter closure)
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
					get { return current; }
				}

				private int state = 1;
				/// <summary>
				/// Candidate scan that persists across calls; it is cleared both when the scan is
				/// exhausted and in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								var2_filter_elements_qname = ns1_.FilterElements(ns1_.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)ns1_.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Keeps a candidate when a TDS element exists under its first
								// TaxPaid and first TaxesPaid children.
								if (ns1_.Exists(ns1_.FilterElements(ns1_.CreateQName("TDS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)ns1_.First(ns1_.FilterElements(ns1_.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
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

			/// <summary>
			/// Sequence whose first node is searched for ITR4S children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq183_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		private partial class seq184_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Item returned by the most recent successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items returned so far.
				/// </summary>
				private int pos;

				/// <summary>
				/// Sequence instance whose three fields feed this enumerator.
				/// </summary>
				private MappingMapToExcel_file_4S.seq184_seq_ closure;
				public Enumerator(MappingMapToExcel_file_4S.seq184_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Moves to the finished state and zeroes the count.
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
					get { return current; }
				}

				/// <summary>
				/// Starts at state 1, so the first item is pending.
				/// </summary>
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the three values, which every enumerator created by GetEnumerator reads.
			/// </summary>
			public seq184_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new enumerator with its own state and count, so separate passes
			/// over one instance do not interfere.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
