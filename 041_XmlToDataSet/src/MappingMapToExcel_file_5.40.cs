/*
 * Builds, on demand, the content of output elements for a mapping from XML in the Corpmaster and
 * ITR5 namespaces. Each nested class stores the nodes and names it is given, and its Enumerator
 * hands them out one by one through a switch on an integer state. State 1 means not started and 0
 * means finished; each yielding MoveNext sets current, increments pos and advances state, so
 * Position equals the number of items yielded so far. seq421_filter picks the input ITR5 elements
 * that have a ScheduleIT child. seq422_join emits a label attribute, a given element, a header
 * element built through seq423_seq_ and seq424_seq_ to seq427_seq_, and then one element per
 * TaxPayment. Input lookups run only when MoveNext reaches them, so the input is read while the
 * sequence is walked, not when it is constructed.
 */
namespace XmlToDataSet
{
	using global::System;
	using global::System.Data;
	using global::System.Collections;
	using global::System.Xml;
	using global::System.Xml.Schema;
	using global::System.Xml.XPath;
	using global::Altova.Mapforce;
	using AltovaFunctions = global::Altova.Functions;
	using AltovaCoreTypes = global::Altova.CoreTypes;
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq416_seq_ : IEnumerable // sequence
		{
			partial class Enumerator : IMFEnumerator // iterator for sequence seq416_seq_
			{
				/// <summary>
				/// Yields three items: the two stored attribute nodes in order, then the text of
				/// the first EmployerOrDeductorOrCollecterName child of the first
				/// EmployerOrDeductorOrCollectDetl child of var3_current.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						// Finished: further calls return false and leave current untouched, so
						// Current still holds the last item yielded.
						case 0:
							return false;
						case 1:
							state=2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state=3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state=0;
							// The lookup runs on the third call, so var3_current is read only at
							// this point; both steps take the first matching child, and later
							// siblings with the same name are ignored.
							current = AltovaCoreTypes.NodeToString((IMFNode)AltovaFunctions.Core.First(AltovaFunctions.Core.FilterElements(AltovaFunctions.Core.CreateQName(@"EmployerOrDeductorOrCollecterName", @"http://incometaxindiaefiling.gov.in/Corpmaster") , (IMFNode)AltovaFunctions.Core.First(AltovaFunctions.Core.FilterElements(AltovaFunctions.Core.CreateQName(@"EmployerOrDeductorOrCollectDetl", @"http://incometaxindiaefiling.gov.in/Corpmaster") , closure.var3_current)))));
							pos++;
							return true;
					}
					// Reached only for a state outside 0 to 3, which the transitions above never
					// set.
					return false;
				}

				/// <summary>
				/// There is nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				
				}

			}
		}

		/// <summary>
		/// Same three-item shape as seq416_seq_, except that the text item comes from
		/// TDSCertificateNumber under the first EmployerOrDeductorOrCollectDetl child.
		/// </summary>
		private class seq417_seq_ : IEnumerable // sequence
		{
			/// <summary>
			/// Only stores the two attribute nodes and the context node; no input is queried here.
			/// </summary>
			public seq417_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			/// <summary>
			/// Each call returns a new enumerator over the same stored values, so the sequence can
			/// be walked more than once, and each walk repeats the lookup.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator // iterator for sequence seq417_seq_
			{
				/// <summary>
				/// Keeps a reference to the owning sequence and reads its fields only inside
				/// MoveNext.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_5.seq417_seq_ closure) : base()
				{
					this.closure = closure;
				}

				private MappingMapToExcel_file_5.seq417_seq_ closure;

				/// <summary>
				/// Starts at 1 so that the first MoveNext yields var1_create_attribute_qname; 0
				/// marks the end.
				/// </summary>
				private int state = 1;
				object current;
				/// <summary>
				/// Counts the items yielded: 1 after the first successful MoveNext and 3 after the
				/// last.
				/// </summary>
				int pos;
				
				public void Reset()
				{
					state=0;
					pos=0;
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
				/// Moves 1 to 2 to 3 to 0, yielding on each of the first three calls; the fourth
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 0:
							return false;
						case 1:
							state=2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state=3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state=0;
							// Only the first EmployerOrDeductorOrCollectDetl child and its first
							// TDSCertificateNumber child are used.
							current = AltovaCoreTypes.NodeToString((IMFNode)AltovaFunctions.Core.First(AltovaFunctions.Core.FilterElements(AltovaFunctions.Core.CreateQName(@"TDSCertificateNumber", @"http://incometaxindiaefiling.gov.in/Corpmaster") , (IMFNode)AltovaFunctions.Core.First(AltovaFunctions.Core.FilterElements(AltovaFunctions.Core.CreateQName(@"EmployerOrDeductorOrCollectDetl", @"http://incometaxindiaefiling.gov.in/Corpmaster") , closure.var3_current)))));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				
				}

			}
		}

		/// <summary>
		/// Yields a given attribute node, a new attribute named var2_create_qname with the value n,
		/// and the TDSFinYr text of the first EmployerOrDeductorOrCollectDetl child, rewritten as a
		/// number.
		/// </summary>
		private class seq418_seq_ : IEnumerable // sequence
		{
			public seq418_seq_ (IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// A name, not a node; the attribute built from it is created each time state 2 is
			/// reached.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator // iterator for sequence seq418_seq_
			{
				public Enumerator(MappingMapToExcel_file_5.seq418_seq_ closure) : base()
				{
					this.closure = closure;
				}

				private MappingMapToExcel_file_5.seq418_seq_ closure;

				private int state = 1;
				object current;
				int pos;
				
				public void Reset()
				{
					state=0;
					pos=0;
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
					switch (state)
					{
						case 0:
							return false;
						case 1:
							state=2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state=3;
							// The fixed value n is boxed as the new attribute's content;
							// var2_create_qname only supplies its name.
							current = AltovaFunctions.Core.CreateAttribute(closure.var2_create_qname , AltovaFunctions.Core.Box(@"n") );
							pos++;
							return true;
						case 3:
							state=0;
							// Parses the text as a decimal, then converts it to an integer, to
							// ulong, back to decimal and to double before formatting. The result
							// is therefore a whole-number string as DoubleToString writes it, and
							// the value has to fit the unsigned ulong range. For example, text
							// 2015 comes out as the number 2015 in double form.
							current = AltovaCoreTypes.DoubleToString(AltovaCoreTypes.DecimalToDouble(AltovaCoreTypes.ULongToDecimal(AltovaCoreTypes.DecimalToULong(AltovaCoreTypes.DecimalToInteger(AltovaCoreTypes.ParseDecimal(AltovaCoreTypes.NodeToString((IMFNode)AltovaFunctions.Core.First(AltovaFunctions.Core.FilterElements(AltovaFunctions.Core.CreateQName(@"TDSFinYr", @"http://incometaxindiaefiling.gov.in/Corpmaster") , (IMFNode)AltovaFunctions.Core.First(AltovaFunctions.Core.FilterElements(AltovaFunctions.Core.CreateQName(@"EmployerOrDeductorOrCollectDetl", @"http://incometaxindiaefiling.gov.in/Corpmaster") , closure.var3_current)))))))))));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				
				}

			}
		}

		/// <summary>
		/// Like seq418_seq_, but TotTDSOnAmtPaid is read directly under var3_current, with no
		/// EmployerOrDeductorOrCollectDetl step. The context node passed in must therefore already
		/// be the parent of that element.
		/// </summary>
		private class seq419_seq_ : IEnumerable // sequence
		{
			public seq419_seq_ (IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator // iterator for sequence seq419_seq_
			{
				public Enumerator(MappingMapToExcel_file_5.seq419_seq_ closure) : base()
				{
					this.closure = closure;
				}

				private MappingMapToExcel_file_5.seq419_seq_ closure;

				private int state = 1;
				object current;
				int pos;
				
				public void Reset()
				{
					state=0;
					pos=0;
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
					switch (state)
					{
						case 0:
							return false;
						case 1:
							state=2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state=3;
							// Same n attribute as in seq418_seq_, again named by the stored
							// var2_create_qname.
							current = AltovaFunctions.Core.CreateAttribute(closure.var2_create_qname , AltovaFunctions.Core.Box(@"n") );
							pos++;
							return true;
						case 3:
							state=0;
							// Same number conversion chain as seq418_seq_: the first
							// TotTDSOnAmtPaid child's text becomes a whole-number string.
							current = AltovaCoreTypes.DoubleToString(AltovaCoreTypes.DecimalToDouble(AltovaCoreTypes.ULongToDecimal(AltovaCoreTypes.DecimalToULong(AltovaCoreTypes.DecimalToInteger(AltovaCoreTypes.ParseDecimal(AltovaCoreTypes.NodeToString((IMFNode)AltovaFunctions.Core.First(AltovaFunctions.Core.FilterElements(AltovaFunctions.Core.CreateQName(@"TotTDSOnAmtPaid", @"http://incometaxindiaefiling.gov.in/Corpmaster") , closure.var3_current)))))))));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				
				}

			}
		}

		/// <summary>
		/// Same as seq419_seq_, but for ClaimOutOfTotTDSOnAmtPaid directly under var3_current.
		/// </summary>
		private class seq420_seq_ : IEnumerable // sequence
		{
			public seq420_seq_ (IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator // iterator for sequence seq420_seq_
			{
				public Enumerator(MappingMapToExcel_file_5.seq420_seq_ closure) : base()
				{
					this.closure = closure;
				}

				private MappingMapToExcel_file_5.seq420_seq_ closure;

				private int state = 1;
				object current;
				int pos;
				
				public void Reset()
				{
					state=0;
					pos=0;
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
					switch (state)
					{
						case 0:
							return false;
						case 1:
							state=2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state=3;
							current = AltovaFunctions.Core.CreateAttribute(closure.var2_create_qname , AltovaFunctions.Core.Box(@"n") );
							pos++;
							return true;
						case 3:
							state=0;
							// Any later ClaimOutOfTotTDSOnAmtPaid siblings are ignored, because
							// First keeps only the first match.
							current = AltovaCoreTypes.DoubleToString(AltovaCoreTypes.DecimalToDouble(AltovaCoreTypes.ULongToDecimal(AltovaCoreTypes.DecimalToULong(AltovaCoreTypes.DecimalToInteger(AltovaCoreTypes.ParseDecimal(AltovaCoreTypes.NodeToString((IMFNode)AltovaFunctions.Core.First(AltovaFunctions.Core.FilterElements(AltovaFunctions.Core.CreateQName(@"ClaimOutOfTotTDSOnAmtPaid", @"http://incometaxindiaefiling.gov.in/Corpmaster") , closure.var3_current)))))))));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				
				}

			}
		}

		/// <summary>
		/// Filter: keeps the ITR5 children (in the ITR5 namespace) of the first input item that
		/// have at least one ScheduleIT child in the Corpmaster namespace. The kept elements are
		/// yielded unchanged and in document order.
		/// </summary>
		private class seq421_filter : IEnumerable // filter
		{
			public seq421_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Input sequence; only its first item is ever used, as the parent to search.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator // iterator for sequence seq421_filter
			{
				public Enumerator(MappingMapToExcel_file_5.seq421_filter closure) : base()
				{
					this.closure = closure;
				}

				private MappingMapToExcel_file_5.seq421_filter closure;

				private int state = 1;
				object current;
				int pos;

				/// <summary>
				/// Inner enumerator over the ITR5 children. It is created in state 1 and kept
				/// across calls so that state 2 resumes where it stopped. It is released in state 3
				/// or in Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				public void Reset()
				{
					state=0;
					pos=0;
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
					// The loop lets states that do not yield (state 1, and state 2 once exhausted)
					// move on within the same call; a call returns only on a yield or in state 3.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state=2;
								// Building the inner enumerator yields nothing, so the break goes
								// straight back into the loop and on to state 2.
								var2_filter_elements_qname = AltovaFunctions.Core.FilterElements(AltovaFunctions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5") , (IMFNode)AltovaFunctions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// Resumes the inner enumerator on every call. With ITR5 children A
								// (no ScheduleIT), B and C (each with one), the first call yields
								// B with pos 1, the second yields C with pos 2, and the third ends
								// the sequence.
								while (var2_filter_elements_qname.MoveNext())
								{
									// Exists only needs one ScheduleIT child; having several does
									// not yield the ITR5 element more than once.
									if (AltovaFunctions.Core.Exists(AltovaFunctions.Core.FilterElements(AltovaFunctions.Core.CreateQName(@"ScheduleIT", @"http://incometaxindiaefiling.gov.in/Corpmaster") , (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// All ITR5 children have been checked, so cleanup moves to state
								// 3.
								state=3;
								break;
							case 3:
								state=0;
								// Releases the inner enumerator as soon as it is exhausted and
								// clears the field so it is no longer held.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers a walk that stops early, while the inner enumerator is still open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

			}
		}

		/// <summary>
		/// Emits a label attribute, a given element, a header element, and then one element per
		/// TaxPayment, so the output has 3 plus the number of TaxPayment children items.
		/// </summary>
		private class seq422_join : IEnumerable // join
		{
			/// <summary>
			/// Only stores the eleven values; the input is queried in state 4.
			/// </summary>
			public seq422_join (Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_current, Altova.Types.QName var12_create_qname)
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
				this.var10_current = var10_current;
				this.var12_create_qname = var12_create_qname;
			}

			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			/// <summary>
			/// Context node; the TaxPayment rows come from its first ScheduleIT child.
			/// </summary>
			private IMFNode var10_current;
			private Altova.Types.QName var12_create_qname;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator // iterator for sequence seq422_join
			{
				public Enumerator(MappingMapToExcel_file_5.seq422_join closure) : base()
				{
					this.closure = closure;
				}

				private MappingMapToExcel_file_5.seq422_join closure;

				private int state = 1;
				object current;
				int pos;

				/// <summary>
				/// Enumerator over the TaxPayment children. It is opened in state 4, advanced once
				/// per call in state 5, and released in state 6 or Dispose.
				/// </summary>
				private IEnumerator var11_filter_elements_qname;

				public void Reset()
				{
					state=0;
					pos=0;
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
					// States 1 to 3 return directly, while state 4 and an exhausted state 5 use
					// break to continue the loop in the same call.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state=2;
								// First item: an attribute named var1_create_qname with the fixed
								// value AdvTax, created anew on each walk.
								current = AltovaFunctions.Core.CreateAttribute(closure.var1_create_qname , AltovaFunctions.Core.Box(@"AdvTax") );
								pos++;
								return true;
							case 2:
								state=3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state=4;
								// Header element, named var3_create_qname. Its content comes from
								// seq423_seq_, using the shared attribute var5 and one attribute
								// per child from var6 to var9.
								current = AltovaFunctions.Core.CreateElement(closure.var3_create_qname , new MappingMapToExcel_file_5.seq423_seq_ (closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname) );
								pos++;
								return true;
							case 4:
								state=5;
								// Only the first ScheduleIT child of var10_current is searched, so
								// TaxPayment elements under any later ScheduleIT siblings are not
								// emitted.
								var11_filter_elements_qname = AltovaFunctions.Core.FilterElements(AltovaFunctions.Core.CreateQName(@"TaxPayment", @"http://incometaxindiaefiling.gov.in/Corpmaster") , (IMFNode)AltovaFunctions.Core.First(AltovaFunctions.Core.FilterElements(AltovaFunctions.Core.CreateQName(@"ScheduleIT", @"http://incometaxindiaefiling.gov.in/Corpmaster") , closure.var10_current))).GetEnumerator();
								break;
							case 5:
								// Yields once per TaxPayment. With two of them, Position reaches 5
								// before state 6 ends the sequence; with none, the sequence holds
								// just the first three items.
								if (var11_filter_elements_qname.MoveNext())
								{
									// Each TaxPayment row uses the same element name as the
									// header. var6_create_attribute_qname goes to seq428_seq_'s
									// second parameter and var5 to its third, the reverse of the
									// order used for seq423_seq_, so keep this argument order in
									// step with that constructor.
									current = AltovaFunctions.Core.CreateElement(closure.var3_create_qname , new MappingMapToExcel_file_5.seq428_seq_ (closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var11_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var12_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname) );
									pos++;
									return true;
								}
								state=6;
								break;
							case 6:
								state=0;
								// Releases the TaxPayment enumerator once all rows have been
								// emitted.
								Altova.Mapforce.MFEnumerator.Dispose(var11_filter_elements_qname);
								var11_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the TaxPayment enumerator if the caller stops before state 6.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter_elements_qname);
					var11_filter_elements_qname = null;
				}

			}
		}

		/// <summary>
		/// Yields four elements, all named var1_create_qname. Each one combines the shared
		/// attribute var2 with its own attribute and a fixed label: BSRCode with var3, DateDep with
		/// var4, SrlNoOfChaln with var5, and Amt with var6.
		/// </summary>
		private class seq423_seq_ : IEnumerable // sequence
		{
			public seq423_seq_ (Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}

			/// <summary>
			/// One element name shared by all four children.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Attribute node placed first in every child, so the same node is reused four times.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator // iterator for sequence seq423_seq_
			{
				public Enumerator(MappingMapToExcel_file_5.seq423_seq_ closure) : base()
				{
					this.closure = closure;
				}

				private MappingMapToExcel_file_5.seq423_seq_ closure;

				private int state = 1;
				object current;
				int pos;
				
				public void Reset()
				{
					state=0;
					pos=0;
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
				/// Each case builds a new child sequence object, so the children are rebuilt on
				/// each walk of this sequence.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 0:
							return false;
						case 1:
							state=2;
							current = AltovaFunctions.Core.CreateElement(closure.var1_create_qname , new MappingMapToExcel_file_5.seq424_seq_ (closure.var2_create_attribute_qname, closure.var3_create_attribute_qname) );
							pos++;
							return true;
						case 2:
							state=3;
							current = AltovaFunctions.Core.CreateElement(closure.var1_create_qname , new MappingMapToExcel_file_5.seq425_seq_ (closure.var2_create_attribute_qname, closure.var4_create_attribute_qname) );
							pos++;
							return true;
						case 3:
							state=4;
							current = AltovaFunctions.Core.CreateElement(closure.var1_create_qname , new MappingMapToExcel_file_5.seq426_seq_ (closure.var2_create_attribute_qname, closure.var5_create_attribute_qname) );
							pos++;
							return true;
						// The last item sets state to 0 directly, so the fifth call returns false.
						case 4:
							state=0;
							current = AltovaFunctions.Core.CreateElement(closure.var1_create_qname , new MappingMapToExcel_file_5.seq427_seq_ (closure.var2_create_attribute_qname, closure.var6_create_attribute_qname) );
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				
				}

			}
		}

		/// <summary>
		/// Three items: two given attribute nodes, then the literal label BSRCode.
		/// </summary>
		private class seq424_seq_ : IEnumerable // sequence
		{
			public seq424_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator // iterator for sequence seq424_seq_
			{
				public Enumerator(MappingMapToExcel_file_5.seq424_seq_ closure) : base()
				{
					this.closure = closure;
				}

				private MappingMapToExcel_file_5.seq424_seq_ closure;

				private int state = 1;
				object current;
				int pos;
				
				public void Reset()
				{
					state=0;
					pos=0;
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
					switch (state)
					{
						case 0:
							return false;
						case 1:
							state=2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state=3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state=0;
							// The label goes into current as a plain string rather than a node.
							current = @"BSRCode";
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				
				}

			}
		}

		/// <summary>
		/// Same shape as seq424_seq_, with the label DateDep.
		/// </summary>
		private class seq425_seq_ : IEnumerable // sequence
		{
			public seq425_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator // iterator for sequence seq425_seq_
			{
				public Enumerator(MappingMapToExcel_file_5.seq425_seq_ closure) : base()
				{
					this.closure = closure;
				}

				private MappingMapToExcel_file_5.seq425_seq_ closure;

				private int state = 1;
				object current;
				int pos;
				
				public void Reset()
				{
					state=0;
					pos=0;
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
					switch (state)
					{
						case 0:
							return false;
						case 1:
							state=2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state=3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state=0;
							// The label is fixed; only the two attribute nodes vary between
							// instances.
							current = @"DateDep";
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				
				}

			}
		}

		/// <summary>
		/// Same shape as seq424_seq_, with the label SrlNoOfChaln.
		/// </summary>
		private class seq426_seq_ : IEnumerable // sequence
		{
			public seq426_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator // iterator for sequence seq426_seq_
			{
				public Enumerator(MappingMapToExcel_file_5.seq426_seq_ closure) : base()
				{
					this.closure = closure;
				}

				private MappingMapToExcel_file_5.seq426_seq_ closure;

				private int state = 1;
				object current;
				int pos;
				
				public void Reset()
				{
					state=0;
					pos=0;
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
					switch (state)
					{
						case 0:
							return false;
						case 1:
							state=2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state=3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state=0;
							// Third and last item; the state returns to 0 here.
							current = @"SrlNoOfChaln";
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				
				}

			}
		}

		/// <summary>
		/// Same shape as seq424_seq_, with the label Amt; seq423_seq_ uses it for its fourth child.
		/// </summary>
		private class seq427_seq_ : IEnumerable // sequence
		{
			public seq427_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator // iterator for sequence seq427_seq_
			{
				public Enumerator(MappingMapToExcel_file_5.seq427_seq_ closure) : base()
				{
					this.closure = closure;
				}

				private MappingMapToExcel_file_5.seq427_seq_ closure;

				private int state = 1;
				object current;
				int pos;
				
				public void Reset()
				{
					state=0;
					pos=0;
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
					switch (state)
					{
						case 0:
							return false;
						case 1:
							state=2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state=3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state=0;
							// The fourth call after this one returns false, because state 0 ends
							// the sequence.
							current = @"Amt";
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				
				}

			}
		}

		private partial class seq428_seq_ : IEnumerable // sequence
		{
			/// <summary>
			/// Stores the values for one TaxPayment row. var4_current is the TaxPayment element
			/// supplied by seq422_join.
			/// </summary>
			public seq428_seq_ (Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, Altova.Types.QName var6_create_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}

			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The row's own TaxPayment element, which differs for each element seq422_join emits,
			/// while the other fields are shared by all rows.
			/// </summary>
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private Altova.Types.QName var6_create_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			public IEnumerator GetEnumerator()
			{
				// A new enumerator over this row's stored values on every call.
				return new Enumerator(this);
			}
			
			partial class Enumerator : IMFEnumerator // iterator for sequence seq428_seq_
			{
				public Enumerator(MappingMapToExcel_file_5.seq428_seq_ closure) : base()
				{
					this.closure = closure;
				}

				private MappingMapToExcel_file_5.seq428_seq_ closure;

				/// <summary>
				/// Starts at 1, like every other enumerator here, meaning no item has been yielded
				/// yet.
				/// </summary>
				private int state = 1;
				object current;
				/// <summary>
				/// Counts the items yielded for this row; Position returns it.
				/// </summary>
				int pos;
				
				public void Reset()
				{
					state=0;
					pos=0;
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
			}
		}
	}
}
