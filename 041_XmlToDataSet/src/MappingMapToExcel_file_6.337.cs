/*
 * Builds output nodes on demand from input tax-return XML, one item per MoveNext call, through
 * nested enumerable classes whose Enumerator is a state machine keyed on the integer state (1
 * starts, 0 means finished). Each enumerable keeps its constructor arguments as fields and passes
 * itself to its Enumerator as the closure, so no node is created until a consumer pulls it.
 * seq3803_filter selects ITR6 elements that hold a ScheduleIT child. seq3804_join yields an
 * "AdvTax" attribute, a header element whose four children come from seq3805_seq_, and then one
 * row element per TaxPayment through seq3810_seq_. The row cells read BSRCode, DateDep and
 * SrlNoOfChaln from that payment.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6
		: Altova.TraceProvider
	{
		private partial class seq3802_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items and then stops. Call 1 returns the stored attribute
				/// node, call 2 a new attribute named by var2_create_qname with value "n", and call
				/// 3 the converted AddLITPlusIntrestPayable text. pos reads 1, 2 and 3 after those
				/// calls, and the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case here returns, so the loop body runs at most once per call; the
					// loop only ends without a return once state has reached 0.
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// Yield
								state = 2;
								// The attribute node is returned as it was handed in, not rebuilt,
								// so every enumeration of this sequence yields the same node
								// object.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								// Yield
								state = 3;
								// A fresh attribute node is built on each pass through this state,
								// so separate enumerations get separate node objects.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// Yield
								state = 0;
								// Takes the first AddLITPlusIntrestPayable child of var3_current
								// and parses its text as a decimal. It then passes the value
								// through integer and unsigned-long form, back to decimal, then to
								// double, and finally to string. Because of the integer step, no
								// fractional part reaches the output text. Setting state to 0
								// before returning ends the sequence on the next call.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddLITPlusIntrestPayable", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								pos++;
								return true;
						}
					}
					// Reached on every call after the third item, because state is already 0 and
					// the loop is skipped.
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Lazily yields those ITR6 children of the first node in the given sequence that have at
		/// least one ScheduleIT child, in the order the element filter returns them.
		/// </summary>
		private class seq3803_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is read (in state 1); any further items are
			/// ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3803_filter(
				System.Collections.IEnumerable var1_filter_elements_qname
			) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call creates a new Enumerator, so the filter is re-run from the start for every
			/// consumer.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3803_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item last returned by MoveNext; it keeps that value after enumeration
				/// ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far and is exposed through Position.
				/// </summary>
				private int pos;
				public Enumerator(MappingMapToExcel_file_6.seq3803_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// Closure
				private MappingMapToExcel_file_6.seq3803_filter closure;
				/// <summary>
				/// Kept across MoveNext calls so the search resumes right after the last candidate
				/// that was returned.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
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
				/// Starts at 1 so the first MoveNext opens the candidate enumerator; 0 means the
				/// sequence is finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Walks through three states: 1 opens the candidate list, 2 tests candidates one
				/// at a time, and 3 releases the list and reports the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// filter
								state = 2;
								// Finds ITR6 children of the first source node. The enumerator is
								// stored rather than iterated at once, so the work is spread over
								// the calls.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								// Break rather than return lets the while loop fall straight into
								// state 2 within the same call, so the first call already yields a
								// match if one exists.
								break;
							case 2:
								// On a match the method returns with state still 2, so the next
								// call continues with the following candidate. For example, with
								// three ITR6 children of which only the second lacks ScheduleIT,
								// the calls yield the first, then the third, then false.
								while (var2_filter_elements_qname.MoveNext())
								{
									// The test only asks whether any ScheduleIT child exists; the
									// child itself is not kept.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleIT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// All candidates have been tested; state 3 then runs in this same
								// call and returns false.
								state = 3;
								break;
							case 3:
								state = 0;
								// Released as soon as the candidates run out, rather than waiting
								// for the consumer to call Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when MoveNext is called again after state has become 0.
					return false;
				}
				/// <summary>
				/// Lets a consumer that stops early release the candidate enumerator that state 3
				/// would otherwise have released.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields the "AdvTax" attribute, then a header element, then one row element per
		/// TaxPayment found under the first ScheduleIT of var9_current. With two payments there are
		/// four items in all. With none there are only the attribute and the header.
		/// </summary>
		private class seq3804_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name given to the "AdvTax" attribute created in state 1.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Element name used for the header element and for every row element.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Name passed on to the content sequences as the name of each cell element in the
			/// header and in the rows.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Passed as the first item of every header cell and as the second item of the row
			/// cells built by seq3811_seq_ and seq3813_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Attribute for the BSRCode column: it is the second item in the header cell and the
			/// first item in the row cell.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			/// <summary>
			/// The node whose ScheduleIT child supplies the TaxPayment rows.
			/// </summary>
			private Altova.Mapforce.IMFNode var9_current;
			/// <summary>
			/// Passed only to row content, where it names a new attribute with value "n" in
			/// seq3812_seq_ and is also handed to seq3814_seq_.
			/// </summary>
			private Altova.Types.QName var11_create_qname;
			public seq3804_join(
				Altova.Types.QName var1_create_qname,
				Altova.Types.QName var2_create_qname,
				Altova.Types.QName var3_create_qname,
				Altova.Mapforce.IMFNode var4_create_attribute_qname,
				Altova.Mapforce.IMFNode var5_create_attribute_qname,
				Altova.Mapforce.IMFNode var6_create_attribute_qname,
				Altova.Mapforce.IMFNode var7_create_attribute_qname,
				Altova.Mapforce.IMFNode var8_create_attribute_qname,
				Altova.Mapforce.IMFNode var9_current,
				Altova.Types.QName var11_create_qname
			) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_current = var9_current;
				this.var11_create_qname = var11_create_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3804_join.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_6.seq3804_join closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// Closure
				private MappingMapToExcel_file_6.seq3804_join closure;
				/// <summary>
				/// Held across calls so that each call yields the row for the next payment.
				/// </summary>
				private System.Collections.IEnumerator var10_filter_elements_qname;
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
				private int state = 1;
				/// <summary>
				/// States 1 and 2 yield the attribute and the header, state 3 opens the payment
				/// list, state 4 yields one row per payment, and state 5 releases the list.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// Yield
								state = 2;
								// Created anew on each enumeration with the fixed value "AdvTax".
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("AdvTax"));
								pos++;
								return true;
							case 2:
								// Yield
								state = 3;
								// The header element's content is itself lazy; its cells are built
								// only when the element's content is enumerated.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_6.seq3805_seq_(closure.var3_create_qname, closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 3:
								// filter
								state = 4;
								// Takes TaxPayment children of the first ScheduleIT child of
								// var9_current; a second ScheduleIT element would not be read.
								var10_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayment", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleIT", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var9_current))).GetEnumerator();
								// Break falls straight into state 4, so the call after the header
								// already yields the first row, or goes on to finish if there are
								// no payments.
								break;
							case 4:
								// An if rather than a loop: after a row is yielded, state stays 4,
								// so each later call tests for the next payment.
								if (var10_filter_elements_qname.MoveNext())
								{
									// Yield
									current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_6.seq3810_seq_(closure.var3_create_qname, closure.var5_create_attribute_qname, closure.var4_create_attribute_qname, (Altova.Mapforce.IMFNode)var10_filter_elements_qname.Current, closure.var6_create_attribute_qname, closure.var11_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname));
									pos++;
									return true;
								}
								// No payments remain; state 5 releases the enumerator and returns
								// false during this call.
								state = 5;
								break;
							case 5:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
								var10_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the payment enumerator if the consumer stops before state 5 has run.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
					var10_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Builds the header row: four cell elements that all share var1_create_qname as their
		/// name. Their content comes from seq3806_seq_ to seq3809_seq_. Every cell gets
		/// var2_create_attribute_qname first, then one of var3 to var6 in column order, and then a
		/// fixed label.
		/// </summary>
		private class seq3805_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			public seq3805_seq_(
				Altova.Types.QName var1_create_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname,
				Altova.Mapforce.IMFNode var3_create_attribute_qname,
				Altova.Mapforce.IMFNode var4_create_attribute_qname,
				Altova.Mapforce.IMFNode var5_create_attribute_qname,
				Altova.Mapforce.IMFNode var6_create_attribute_qname
			) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3805_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// Closure
				private MappingMapToExcel_file_6.seq3805_seq_ closure;
				/// <summary>
				/// Yields the four header cells in column order, one per call; the fifth call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// Yield
								state = 2;
								// First column: the common attribute, the column attribute
								// var3_create_attribute_qname and the label "BSRCode".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3806_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								// Yield
								state = 3;
								// Second column: the same common attribute,
								// var4_create_attribute_qname and the label "DateDep".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3807_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								// Yield
								state = 4;
								// Third column: the common attribute, var5_create_attribute_qname
								// and the label "SrlNoOfChaln".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3808_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								// Yield
								state = 0;
								// Last column: the common attribute, var6_create_attribute_qname
								// and the label "Amt". Setting state 0 here ends the header after
								// four cells.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3809_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}
				public Enumerator(MappingMapToExcel_file_6.seq3805_seq_ closure)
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
				private int state = 1;
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the first header cell: two attribute nodes followed by one text item.
		/// </summary>
		private class seq3806_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3806_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3806_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// Closure
				private MappingMapToExcel_file_6.seq3806_seq_ closure;
				/// <summary>
				/// Yields the two stored attributes unchanged, then the text, so pos ends at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// Yield
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								// Yield
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Yield
								state = 0;
								// A plain string rather than a node; it is taken as the cell's
								// text content.
								current = "BSRCode";
								pos++;
								return true;
						}
					}
					return false;
				}
				public Enumerator(MappingMapToExcel_file_6.seq3806_seq_ closure)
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
				private int state = 1;
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the second header cell; the same three-item pattern with a different column
		/// attribute and label.
		/// </summary>
		private class seq3807_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3807_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3807_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// Closure
				private MappingMapToExcel_file_6.seq3807_seq_ closure;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// Yield
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								// Yield
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Yield
								state = 0;
								// The label matches the DateDep element that seq3812_seq_ reads
								// for the row.
								current = "DateDep";
								pos++;
								return true;
						}
					}
					return false;
				}
				public Enumerator(MappingMapToExcel_file_6.seq3807_seq_ closure)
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
				private int state = 1;
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the third header cell; the same three-step shape as the other header content
		/// sequences.
		/// </summary>
		private class seq3808_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3808_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3808_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_6.seq3808_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// Closure
				private MappingMapToExcel_file_6.seq3808_seq_ closure;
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
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// Yield
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								// Yield
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Yield
								state = 0;
								// The label matches the SrlNoOfChaln element that seq3813_seq_
								// reads for the row.
								current = "SrlNoOfChaln";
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
		/// Content of the fourth header cell.
		/// </summary>
		private class seq3809_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3809_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3809_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_6.seq3809_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// Closure
				private MappingMapToExcel_file_6.seq3809_seq_ closure;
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
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// Yield
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								// Yield
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Yield
								state = 0;
								// The label for the last column; the header ends after this item.
								current = "Amt";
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
		/// Builds one data row for a single TaxPayment node (var4_current): four cells, all named
		/// var1_create_qname. Each cell's content sequence receives that same payment node, so all
		/// four cells describe the same payment.
		/// </summary>
		private class seq3810_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Types.QName var6_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			/// <summary>
			/// Argument positions follow the call in seq3804_join, so var2 here is the join's var5
			/// and var3 is the join's var4. Keep that pairing if you reorder anything.
			/// </summary>
			public seq3810_seq_(
				Altova.Types.QName var1_create_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname,
				Altova.Mapforce.IMFNode var3_create_attribute_qname,
				Altova.Mapforce.IMFNode var4_current,
				Altova.Mapforce.IMFNode var5_create_attribute_qname,
				Altova.Types.QName var6_create_qname,
				Altova.Mapforce.IMFNode var7_create_attribute_qname,
				Altova.Mapforce.IMFNode var8_create_attribute_qname
			) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3810_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_6.seq3810_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// Closure
				private MappingMapToExcel_file_6.seq3810_seq_ closure;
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
				private int state = 1;
				/// <summary>
				/// Yields the four cells in column order; their content is evaluated only when the
				/// cell content is enumerated.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// Yield
								state = 2;
								// BSRCode cell: its column attribute, the shared attribute var3,
								// then the BSRCode text of the payment.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3811_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 2:
								// Yield
								state = 3;
								// DateDep cell: its column attribute and var6_create_qname, which
								// names a new attribute, plus the payment node.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3812_seq_(closure.var5_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
								pos++;
								return true;
							case 3:
								// Yield
								state = 4;
								// SrlNoOfChaln cell: it reuses the shared attribute var3 as its
								// second item, like the BSRCode cell.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3813_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 4:
								// Yield
								state = 0;
								// Fourth cell: it gets var8_create_attribute_qname, the same
								// attribute name as the DateDep cell, and the payment node. state
								// 0 ends the row.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3814_seq_(closure.var8_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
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
		/// Content of the BSRCode row cell: two given attributes and then the payment's BSRCode
		/// text.
		/// </summary>
		private class seq3811_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3811_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname,
				Altova.Mapforce.IMFNode var3_current
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3811_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// Closure
				private MappingMapToExcel_file_6.seq3811_seq_ closure;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// Yield
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								// Yield
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Yield
								state = 0;
								// The text is copied without numeric conversion, so leading zeros
								// or letters in the code are kept as they are.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BSRCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false;
				}
				public Enumerator(MappingMapToExcel_file_6.seq3811_seq_ closure)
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
				private int state = 1;
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the DateDep row cell: a column attribute, two attributes built here, and the
		/// converted date.
		/// </summary>
		private class seq3812_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3812_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Types.QName var2_create_qname,
				Altova.Mapforce.IMFNode var3_current
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3812_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// Closure
				private MappingMapToExcel_file_6.seq3812_seq_ closure;
				/// <summary>
				/// Yields four items, one more than the other shown cell contents, because of the
				/// extra "f" attribute.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// Yield
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								// Yield
								state = 3;
								// The attribute name comes from the closure and the value is the
								// fixed text "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// Yield
								state = 4;
								// Attribute "f" has no namespace and has the value "dt"; among the
								// shown cell contents, only this one adds it.
								current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("dt"));
								pos++;
								return true;
							case 4:
								// Yield
								state = 0;
								// The first DateDep child of the payment is parsed as a date,
								// converted to a double by the Xlsx date function, and written as
								// a string.
								current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DatetimeToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateDep", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public Enumerator(MappingMapToExcel_file_6.seq3812_seq_ closure)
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
				private int state = 1;
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the SrlNoOfChaln row cell: two given attributes and then the serial number as
		/// text.
		/// </summary>
		private class seq3813_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3813_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname,
				Altova.Mapforce.IMFNode var3_current
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3813_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_6.seq3813_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// Closure
				private MappingMapToExcel_file_6.seq3813_seq_ closure;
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
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// Yield
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								// Yield
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Yield
								state = 0;
								// Parses the text as a decimal and passes it through integer and
								// unsigned-long form back to decimal. Unlike the
								// AddLITPlusIntrestPayable value, it is written straight from
								// decimal without a double step.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SrlNoOfChaln", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))));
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

		private partial class seq3814_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the fourth column's attribute from the join, the same attribute name the
			/// DateDep cell uses, and the payment node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3814_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Types.QName var2_create_qname,
				Altova.Mapforce.IMFNode var3_current
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3814_seq_.Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_6.seq3814_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// Closure
				private MappingMapToExcel_file_6.seq3814_seq_ closure;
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
				/// Starts at 1, like the other enumerators, so the first MoveNext begins with the
				/// first item.
				/// </summary>
				private int state = 1;
			}
		}
	}
}
