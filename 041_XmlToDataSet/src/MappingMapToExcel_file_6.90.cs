/*
 * Builds lazily evaluated sequences of nodes and strings that serve as the content of generated
 * XML elements. Each nested class stores its constructor arguments and hands them to a fresh
 * Enumerator on every GetEnumerator call. That Enumerator's MoveNext walks a small integer state
 * machine, producing one item per call. The first six classes each yield a given node, an
 * attribute whose value is "n", and a number taken from a child element of an income-tax schedule
 * under a context node. The later classes nest into one another to build four bank-related
 * elements, each built from two shared attribute nodes and a field-name string.
 */
namespace XmlToDataSet
{
	using Altova.Mapforce;

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		partial class seq1145_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call returns a new Enumerator starting at state 1, so every pass over the
			/// sequence re-reads the context node and rebuilds the attribute rather than reusing
			/// earlier results.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			/// <summary>
			/// Three-step state machine: state 1 yields the stored node, state 2 yields a new
			/// attribute, state 3 yields the converted number, and state 0 means the sequence is
			/// finished.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Counts the items produced so far: it is 1 after the first successful MoveNext
				/// and 3 once all items have been produced.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Each case sets the next state before it returns true, so one call produces
				/// exactly one item and the next call resumes where this one stopped.
				/// </summary>
				public bool MoveNext() 
				{ 
					// Every reachable case returns, so the loop body runs at most once per call;
					// the loop only exits, with false, when state is already 0.
					while (state != 0)
					{
						switch (state)
						{
							// Yields the caller-supplied node unchanged, as the first content
							// item.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; pos++;
								return true;
							// The attribute is created anew on each pass, named by the stored
							// QName and given the boxed string "n" as its value.
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++;
								return true;
							// Setting state to 0 first makes this the last item, so any later
							// MoveNext returns false.
							case 3:
								state = 0;
								// Finds the first ScheduleTR1 child of the context node, then the
								// first TotalIncomeOutIndiaWoDTAA child under it, and reads that
								// node's text. The text is parsed as a decimal and passed through
								// integer, unsigned-long, decimal and double conversions before it
								// becomes a string. For node text 1500 the chain gives the decimal
								// 1500, the integer and ulong 1500, then the double 1500, and
								// DoubleToString returns its string form.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalIncomeOutIndiaWoDTAA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTR1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))); pos++;
								return true;
						}
					}
					// Reached only once state is 0, either after the third item or when MoveNext
					// is called again after that.
					return false;
				}

				public void Dispose() {}
				/// <summary>
				/// Starts at 1 so that the first MoveNext lands on the first case.
				/// </summary>
				int state = 1;
				object current;
				/// <summary>
				/// Incremented alongside each assignment to current, so it always matches the
				/// number of items produced.
				/// </summary>
				int pos = 0;
				seq1145_seq_ closure;
				/// <summary>
				/// Keeps a reference to the owning sequence; values are read from it only when
				/// MoveNext reaches a state, not at construction.
				/// </summary>
				public Enumerator(seq1145_seq_ closure) { this.closure = closure; }
			}

			/// <summary>
			/// Only stores the three values; no lookups or conversions happen until the sequence is
			/// enumerated.
			/// </summary>
			public seq1145_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		}
		/// <summary>
		/// Same three-item shape as seq1145_seq_, but its third item comes from
		/// ScheduleMATC/TaxUs115JBCurrAssYr under the context node.
		/// </summary>
		class seq1146_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() 
				{ 
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first TaxUs115JBCurrAssYr child of the first
								// ScheduleMATC child of the context node and applies the same
								// decimal, integer, ulong and double conversion chain as the other
								// numeric items.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxUs115JBCurrAssYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleMATC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))); pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
				int state = 1;
				object current;
				int pos = 0;
				seq1146_seq_ closure;
				public Enumerator(seq1146_seq_ closure) { this.closure = closure; }
			}

			public seq1146_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Yielded as is in state 1.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Names the attribute built in state 2.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node searched for the ScheduleMATC child in state 3.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
		}
		/// <summary>
		/// Three-item sequence whose third item is the number held in
		/// ScheduleMATC/TaxOthProvCurrAssYr.
		/// </summary>
		class seq1147_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() 
				{ 
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++;
								return true;
							case 3:
								state = 0;
								// The element names and nesting are fixed literals, so a change to
								// the input schema's element names would require editing this
								// path.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxOthProvCurrAssYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleMATC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))); pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
				int state = 1;
				object current;
				int pos = 0;
				seq1147_seq_ closure;
				public Enumerator(seq1147_seq_ closure) { this.closure = closure; }
			}

			/// <summary>
			/// Stores the node, attribute name and context node for the Enumerator to read later.
			/// </summary>
			public seq1147_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
		}
		/// <summary>
		/// Three-item sequence whose third item is the number held in
		/// ScheduleMATC/AmtOfTaxWithCred.
		/// </summary>
		class seq1148_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() 
				{ 
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++;
								return true;
							case 3:
								state = 0;
								// Both lookups use First, so only the first matching ScheduleMATC
								// and the first matching AmtOfTaxWithCred are used, even when
								// several are present.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtOfTaxWithCred", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleMATC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))); pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
				int state = 1;
				object current;
				int pos = 0;
				seq1148_seq_ closure;
				public Enumerator(seq1148_seq_ closure) { this.closure = closure; }
			}

			public seq1148_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
		}
		/// <summary>
		/// Three-item sequence whose third item is the number held in
		/// ScheduleMATC/AmtTaxCredUs115JAA.
		/// </summary>
		class seq1149_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() 
				{ 
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++;
								return true;
							case 3:
								state = 0;
								// Same lookup-and-convert chain as the sibling classes; only the
								// inner element name differs.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtTaxCredUs115JAA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleMATC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))); pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
				int state = 1;
				object current;
				int pos = 0;
				seq1149_seq_ closure;
				public Enumerator(seq1149_seq_ closure) { this.closure = closure; }
			}

			public seq1149_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
		}
		/// <summary>
		/// Three-item sequence whose third item is the number held in
		/// ScheduleMATC/AmtMATLiabAllAssYrAvailSubseqYr.
		/// </summary>
		class seq1150_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() 
				{ 
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++;
								return true;
							case 3:
								state = 0;
								// The value passes through an integer type before DoubleToString,
								// so the string is built from the converted value and not copied
								// from the source text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtMATLiabAllAssYrAvailSubseqYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleMATC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))); pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
				int state = 1;
				object current;
				int pos = 0;
				seq1150_seq_ closure;
				public Enumerator(seq1150_seq_ closure) { this.closure = closure; }
			}

			public seq1150_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
		}
		/// <summary>
		/// Three-item sequence: an attribute with value "Bank", then two elements that share the
		/// QName var2_create_qname. The first element's content comes from seq1152_seq_ and the
		/// second's from seq1157_join.
		/// </summary>
		class seq1151_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() 
				{ 
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Built on each pass from var1_create_qname with the boxed string
								// "Bank" as its value.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Bank")); pos++;
								return true;
							case 2:
								state = 3;
								// The child sequence is constructed here, so its own enumeration,
								// and the creation of its four nested elements, happens only when
								// CreateElement consumes it.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_6.seq1152_seq_(closure.var3_create_qname, closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname)); pos++;
								return true;
							case 3:
								state = 0;
								// Passes var5 before var4, which puts var5 in seq1157_join's var4
								// slot and var4 in its var5 slot, while var6, var7 and var8 fill
								// its var7, var9 and var11. Keep this order when editing, because
								// it differs from the order used for seq1152_seq_ above.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_6.seq1157_join(closure.var9_filter_elements_qname, closure.var3_create_qname, closure.var5_create_attribute_qname, closure.var4_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname)); pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
				int state = 1;
				object current;
				int pos = 0;
				seq1151_seq_ closure;
				public Enumerator(seq1151_seq_ closure) { this.closure = closure; }
			}

			/// <summary>
			/// Takes three QNames, five attribute nodes and the filtered element sequence, and
			/// stores them all unchanged for the two child sequences built during enumeration.
			/// </summary>
			public seq1151_seq_(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, System.Collections.IEnumerable var9_filter_elements_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_filter_elements_qname = var9_filter_elements_qname;
			}

			Altova.Types.QName var1_create_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Types.QName var3_create_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			/// <summary>
			/// Handed only to seq1157_join, as its first argument.
			/// </summary>
			System.Collections.IEnumerable var9_filter_elements_qname;
		}
		/// <summary>
		/// Four-item sequence of elements that all use the QName var1_create_qname. Each pairs the
		/// shared var2 attribute node with one of var3 through var6, through seq1153_seq_ to
		/// seq1156_seq_ in that order.
		/// </summary>
		class seq1152_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() 
				{ 
					while (state != 0)
					{
						switch (state)
						{
							// First element: its content is var2, var3 and the text
							// "BankAccountNumber", from seq1153_seq_.
							case 1:
								state = 2;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq1153_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname)); pos++;
								return true;
							case 2:
								state = 3;
								// Second element, from seq1154_seq_, combines var2 with var4 and
								// ends with "EcsRequired".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq1154_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname)); pos++;
								return true;
							case 3:
								state = 4;
								// Third element, from seq1155_seq_, combines var2 with var5 and
								// ends with "MICRCode".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq1155_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname)); pos++;
								return true;
							case 4:
								state = 0;
								// Last element, from seq1156_seq_, combines var2 with var6 and
								// ends with "BankAccountType"; setting state to 0 ends the
								// sequence after four items.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq1156_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname)); pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
				int state = 1;
				object current;
				int pos = 0;
				seq1152_seq_ closure;
				public Enumerator(seq1152_seq_ closure) { this.closure = closure; }
			}

			/// <summary>
			/// var1 is the element name shared by all four children; var2 goes into every child and
			/// var3 through var6 each go into one.
			/// </summary>
			public seq1152_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}

			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
		}
		/// <summary>
		/// Content for one element: two attribute nodes followed by the plain string
		/// "BankAccountNumber".
		/// </summary>
		class seq1153_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() 
				{ 
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname; pos++;
								return true;
							case 3:
								state = 0;
								// A string item, not a node, so it reaches CreateElement as a
								// literal value after the two attribute nodes.
								current = "BankAccountNumber"; pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
				int state = 1;
				object current;
				int pos = 0;
				seq1153_seq_ closure;
				public Enumerator(seq1153_seq_ closure) { this.closure = closure; }
			}

			public seq1153_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		/// <summary>
		/// Same shape as seq1153_seq_, with "EcsRequired" as the final item.
		/// </summary>
		class seq1154_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() 
				{ 
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname; pos++;
								return true;
							case 3:
								state = 0;
								// Last item; state 0 ends the sequence after three items.
								current = "EcsRequired"; pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
				int state = 1;
				object current;
				int pos = 0;
				seq1154_seq_ closure;
				public Enumerator(seq1154_seq_ closure) { this.closure = closure; }
			}

			public seq1154_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		/// <summary>
		/// Same shape as seq1153_seq_, with "MICRCode" as the final item.
		/// </summary>
		class seq1155_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() 
				{ 
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname; pos++;
								return true;
							case 3:
								state = 0;
								// Last item; state 0 ends the sequence after three items.
								current = "MICRCode"; pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
				int state = 1;
				object current;
				int pos = 0;
				seq1155_seq_ closure;
				public Enumerator(seq1155_seq_ closure) { this.closure = closure; }
			}

			public seq1155_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		/// <summary>
		/// Same shape as seq1153_seq_, with "BankAccountType" as the final item.
		/// </summary>
		class seq1156_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() 
				{ 
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname; pos++;
								return true;
							case 3:
								state = 0;
								// Last item; state 0 ends the sequence after three items.
								current = "BankAccountType"; pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
				int state = 1;
				object current;
				int pos = 0;
				seq1156_seq_ closure;
				public Enumerator(seq1156_seq_ closure) { this.closure = closure; }
			}

			public seq1156_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		partial class seq1157_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returns a new Enumerator bound to this instance, so each enumeration starts from
			/// scratch over the stored filtered sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			/// <summary>
			/// Parameter numbering skips values (var1, var3, var4, var5, var7, var9, var11).
			/// Callers match by position, so seq1151_seq_ must supply the filtered sequence first,
			/// then the QName, then the five attribute nodes in that order.
			/// </summary>
			public seq1157_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
			}

			/// <summary>
			/// The element sequence the join draws its input from, as passed by seq1151_seq_.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			Altova.Types.QName var3_create_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
		}
	}

}
