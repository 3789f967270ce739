/*
 * Lazily reads tax amounts out of ITR3 XML returns through hand-written state-machine enumerators.
 * The seq classes keep their constructor arguments in fields. Their enumerator then yields three
 * items in fixed order: the stored node, a new attribute with value "n", and a whole-number string
 * read from a fixed path below PartB_TTI under the stored current node. The filter classes take
 * the first item of a source sequence and walk its ITR3 children. They pass on only those children
 * that hold a particular TaxesPaid entry, such as AdvanceTax, TDS or TCS. Each seq class reads the
 * same entry its neighbouring filter tests. Callers take an enumerator from GetEnumerator and call
 * MoveNext before reading Current. Dispose on a filter enumerator releases the inner child
 * enumerator if iteration stops early.
 */
using System.Collections;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		partial class seq230_seq_ : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Returns true three times and then false, giving one item per call. Each case
				/// sets the next state before it returns, so the following call resumes at the next
				/// case. pos counts the items handed out, so it is 3 after the third true.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so this loop matters only for ending. Once state is 0
					// the body is skipped and this call and every later call return false.
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The first item is the node given to the constructor, handed out
								// unchanged.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								// Builds a new attribute on every walk, named by the stored QName
								// and valued with the boxed string "n". Two walks therefore give
								// two distinct attribute objects.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								// State is set to 0 before the value is computed, so every later
								// MoveNext returns false even after this last item.
								state = 0;
								// Descends from var3_current through PartB_TTI,
								// ComputationOfTaxLiability, IntrstPay and IntrstPayUs234A, taking
								// only the first match at each level. The text is then converted
								// decimal, integer, unsigned long, decimal, double, string. Text
								// 2500 comes back as the whole number 2500, while 2500.75 loses
								// its .75 at the integer step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntrstPayUs234A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntrstPay", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
								return true;
						}
					}
					// Reached only when MoveNext is entered with state already 0.
					return false;
				}

				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-item sequence as seq230_seq_, except that the third item comes from
		/// IntrstPayUs234B.
		/// </summary>
		class seq231_seq_ : IEnumerable
		{
			/// <summary>
			/// Only stores the arguments. The XML is not read until the third MoveNext of an
			/// enumerator, so the tree must still hold the wanted data at that time.
			/// </summary>
			public seq231_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Read by every enumerator of this instance through its closure field, and never
			/// changed after construction.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;

			/// <summary>
			/// Each call starts a new enumerator at state 1. The sequence can be walked again, and
			/// each walk reads the XML anew.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the last MoveNext that returned true. It is null before the
				/// first call.
				/// </summary>
				object current;
				/// <summary>
				/// One-based count of items yielded so far, exposed as Position.
				/// </summary>
				int pos;
				/// <summary>
				/// The owning sequence, giving access to the constructor arguments.
				/// </summary>
				seq231_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item. The value 0 marks the
				/// end.
				/// </summary>
				int state = 1;

				public Enumerator(seq231_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, not 1, so MoveNext returns false after Reset. To walk again,
				/// take a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Equals the number of true results so far: 0 before the first call, and up to 3
				/// in the seq classes.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								// Ending here makes the fourth MoveNext return false without
								// evaluating anything.
								state = 0;
								// Same path and numeric round trip as the IntrstPayUs234A case,
								// ending at IntrstPayUs234B instead.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntrstPayUs234B", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntrstPay", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is the IntrstPayUs234C amount.
		/// </summary>
		class seq232_seq_ : IEnumerable
		{
			public seq232_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq232_seq_ closure;
				/// <summary>
				/// Same start rule: MoveNext begins at case 1 and state 0 ends the walk.
				/// </summary>
				int state = 1;

				public Enumerator(seq232_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Reads IntrstPayUs234C under the first PartB_TTI,
								// ComputationOfTaxLiability and IntrstPay. A fractional part is
								// dropped at the integer step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntrstPayUs234C", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntrstPay", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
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
		/// Three-item sequence whose third item is the TotalIntrstPay amount under IntrstPay.
		/// </summary>
		class seq233_seq_ : IEnumerable
		{
			public seq233_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq233_seq_ closure;
				int state = 1;

				public Enumerator(seq233_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// The path ends at TotalIntrstPay and uses the same
								// decimal-to-string chain as the per-section interest values.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalIntrstPay", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntrstPay", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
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
		/// Yields the ITR3 children of the source's first item whose first
		/// PartB_TTI/TaxPaid/TaxesPaid chain has at least one AdvanceTax child. Items are yielded
		/// lazily in document order.
		/// </summary>
		class seq234_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used. Any further items are ignored.
			/// </summary>
			public seq234_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			IEnumerable var1_filter_elements_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq234_filter closure;
				/// <summary>
				/// The child enumerator opened on the first MoveNext. It is kept across calls so
				/// the scan can resume, and it is cleared when finished or disposed.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq234_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Case 1 opens the child enumerator and falls back into the loop to run case 2 in
				/// the same call. Case 2 advances until a child passes or the children run out.
				/// Case 3 releases the enumerator and ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// This break leaves only the switch. The outer while then runs
								// case 2 at once, so the first call can already return an item.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// Skips children that fail the test. Each pass asks the child
								// enumerator for one more element.
								while(true)
								{
									state = 2;
									if(!var2_filter_elements_qname.MoveNext())
									{
										// State 3 records that no children remain, so the code
										// after the loop ends the sequence instead of yielding.
										state = 3;
										break;
									}
									// Only the first PartB_TTI, TaxPaid and TaxesPaid are checked.
									// A child with AdvanceTax under a second TaxesPaid would still
									// be skipped.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdvanceTax", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))))))
										break;
									state = 2;
								}
								// Leaves the switch so the outer loop enters case 3 in this same
								// call and returns false.
								if(state == 3)
									break;
								// State is left at 2, so the next MoveNext continues with the
								// child after this one. With three ITR3 children where only the
								// second passes, the first call skips one child and yields the
								// second. The next call sees the third fail and returns false.
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							case 3:
								state = 0;
								// Releases the child enumerator as soon as the scan ends. Clearing
								// the field keeps a later Dispose from passing it again.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the child enumerator. After a normal end
				/// the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item reads the same AdvanceTax path that seq234_filter
		/// tests for presence.
		/// </summary>
		class seq235_seq_ : IEnumerable
		{
			public seq235_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq235_seq_ closure;
				int state = 1;

				public Enumerator(seq235_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Descends PartB_TTI, TaxPaid, TaxesPaid and AdvanceTax, taking
								// the first match at each level, and converts the text through the
								// whole-number chain.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdvanceTax", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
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
		/// Same filter walk as seq234_filter, but a child passes when a TDS element sits under its
		/// first TaxesPaid.
		/// </summary>
		class seq236_filter : IEnumerable
		{
			public seq236_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			IEnumerable var1_filter_elements_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq236_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq236_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Opens the ITR3 children of the source's first item. The break
								// lets case 2 start scanning in the same call.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while(true)
								{
									state = 2;
									if(!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Passes a child when at least one TDS element exists under
									// its first PartB_TTI/TaxPaid/TaxesPaid.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TDS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))))))
										break;
									state = 2;
								}
								if(state == 3)
									break;
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							case 3:
								state = 0;
								// Releases the child enumerator on exhaustion and clears it so
								// Dispose has nothing left to release.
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
		/// Three-item sequence whose third item is the TDS amount under TaxesPaid.
		/// </summary>
		class seq237_seq_ : IEnumerable
		{
			public seq237_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq237_seq_ closure;
				int state = 1;

				public Enumerator(seq237_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Same descent as the AdvanceTax reader, ending at TDS. The value
								// loses any fractional part.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TDS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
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
		/// Same filter walk again, with TCS as the element whose presence lets an ITR3 child
		/// through.
		/// </summary>
		class seq238_filter : IEnumerable
		{
			public seq238_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			IEnumerable var1_filter_elements_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq238_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq238_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while(true)
								{
									state = 2;
									if(!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Passes a child when TCS exists under its first
									// PartB_TTI/TaxPaid/TaxesPaid chain.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TCS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))))))
										break;
									state = 2;
								}
								if(state == 3)
									break;
								// Yields the passing ITR3 element itself, not the TCS value. State
								// stays 2 so scanning resumes on the next call.
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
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
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is the TCS amount under TaxesPaid.
		/// </summary>
		class seq239_seq_ : IEnumerable
		{
			public seq239_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq239_seq_ closure;
				int state = 1;

				public Enumerator(seq239_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Reads TCS under the first PartB_TTI, TaxPaid and TaxesPaid and
								// converts it to a whole-number string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TCS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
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
		partial class seq240_filter : IEnumerable
		{
			/// <summary>
			/// Stores the source sequence. As in the other filters, nothing is read until an
			/// enumerator's first MoveNext.
			/// </summary>
			public seq240_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			IEnumerable var1_filter_elements_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq240_filter closure;
				/// <summary>
				/// Child enumerator over ITR3 elements, held between MoveNext calls so a scan can
				/// resume where it stopped.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Begins at 1 so the first MoveNext opens the child enumerator. The value 0 marks
				/// the end.
				/// </summary>
				int state = 1;

				public Enumerator(seq240_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// State 0 makes later MoveNext calls return false. A fresh walk needs a new
				/// enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
