namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6: Altova.TraceProvider
	{
		private partial class seq973_join : System.Collections.IEnumerable
		{
			// Constructor: Initialize local variables
			public seq973_join(
			Altova.Types.QName var1_create_qname
			, Altova.Types.QName var2_create_qname
			, Altova.Types.QName var3_create_qname
			, Altova.Mapforce.IMFNode var4_create_attribute_qname
			, Altova.Mapforce.IMFNode var5_create_attribute_qname
			, Altova.Mapforce.IMFNode var6_create_attribute_qname
			, Altova.Mapforce.IMFNode var7_create_attribute_qname
			, Altova.Mapforce.IMFNode var8_create_attribute_qname
			, Altova.Mapforce.IMFNode var9_create_attribute_qname
			, Altova.Mapforce.IMFNode var10_create_attribute_qname
			, Altova.Mapforce.IMFNode var11_create_attribute_qname
			, Altova.Mapforce.IMFNode var12_create_attribute_qname
			, Altova.Mapforce.IMFNode var13_create_attribute_qname
			, Altova.Mapforce.IMFNode var14_create_attribute_qname
			, Altova.Mapforce.IMFNode var15_create_attribute_qname
			, Altova.Mapforce.IMFNode var16_current
			, Altova.Types.QName var18_create_qname
			)
			{
				// The constructor only stores its arguments. Nothing is read from the XML until
				// enumeration reaches state 3. var16_current is the node the PARTA_QD lookup
				// starts from, and var18_create_qname goes only to the data rows.
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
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
				this.var16_current = var16_current;
				this.var18_create_qname = var18_create_qname;
			}

			// Enumerator class
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor: Keep a reference to the closure
				public Enumerator(seq973_join closure)
				{
					// The enumerator reads the closure's fields at each step, so every enumerator
					// of the same sequence shares them.
					this.closure = closure;
				}

				// Reset
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Number of items returned so far, which is also the 1-based position of Current.
				/// It is 0 before the first MoveNext.
				/// </summary>
				public int Position { get { return pos; } }

				// Current member: Return the result (if any) of the last MoveNext
				public object Current { get { return current; } }
				// Variable for the result of Current
				private object current = default(object);
				// Position of the enumerator, incremented in each MoveNext
				private int pos;

				// MoveNext: Return the next result of the inner stream
				public bool MoveNext()
				{
					// States: 1 yields the attribute, 2 the header row, 3 resolves the QuantitDet
					// list and passes straight to 4, 4 yields one row per QuantitDet, and 0 means
					// finished. The state starts at 1 through its field initializer.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							// create-attribute
							state = 2;
							// The attribute's value is the literal "QDFinish". It is the only
							// attribute this sequence yields, and it comes before any element.
							current = (System.Object)Altova.Functions.Core.CreateAttribute((Altova.Types.QName)closure.var1_create_qname,Altova.Functions.Core.Box("QDFinish"));
							// pos counts the items handed out. Position is 1 after this item, 2
							// after the header row, and 2 + n after n data rows.
							pos++;
							return true; // Return result
						case 2:
							// create-element
							state = 3;
							// Header row: seq974_seq_ builds it from the cell name var3 and the
							// attribute nodes var4 to var15, passed in that order. It uses the
							// same element name as every data row, so the header and the data rows
							// are elements of one kind.
							current = (System.Object)Altova.Functions.Core.CreateElement((Altova.Types.QName)closure.var2_create_qname,(System.Collections.IEnumerable)new seq974_seq_((Altova.Types.QName)closure.var3_create_qname,(Altova.Mapforce.IMFNode)closure.var4_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var5_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var6_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var7_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var8_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var9_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var10_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var11_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var12_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var13_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var14_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var15_create_attribute_qname));
							pos++;
							return true; // Return result
						case 3:
							// filter-elements
							state = 4;
							// Walks from var16_current down through PARTA_QD, ManfactrConcern and
							// FinishrByProd, following only the first match at each level. It then
							// enumerates every QuantitDet under that one FinishrByProd. Later
							// siblings at the upper levels never produce rows. All four names are
							// matched together with this namespace URI, so each level must use it.
							var17_filter_elements_qname = Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName((System.String)"QuantitDet",(System.String)"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First((Altova.Mapforce.IMFNode)Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName((System.String)"FinishrByProd",(System.String)"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First((Altova.Mapforce.IMFNode)Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName((System.String)"ManfactrConcern",(System.String)"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First((Altova.Mapforce.IMFNode)Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName((System.String)"PARTA_QD",(System.String)"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)closure.var16_current))))))).GetEnumerator();
							// The jump is required: leaving the switch here would reach the 'no
							// value' return and end the stream right after the header row. With
							// the jump, this same call yields the first data row, or reports the
							// end if there are no QuantitDet elements.
							goto case 4;
						case 4:
							// Iterating in "filter-elements"
							state = 4;
							// Each QuantitDet becomes one row element with the same name
							// (var2_create_qname) as the header row, built by seq986_join from
							// that node. seq986_join takes its arguments in a different order from
							// seq974_seq_: var5 comes before var4, and the QuantitDet node and
							// var18 sit between the other attributes. Match them by name, not by
							// position. If there is no QuantitDet at all, the first pass ends here
							// and the output is only the QDFinish attribute and the header row.
							if (!var17_filter_elements_qname.MoveNext())
							{
								// The state is set to 0 first, so any later MoveNext call leaves
								// the loop at once and returns false.
								state = 0;
								// Releases the QuantitDet enumerator as soon as it is exhausted.
								// Clearing the field keeps Dispose from releasing it a second
								// time.
								Altova.Mapforce.MFEnumerator.Dispose(var17_filter_elements_qname);
								var17_filter_elements_qname = null;
								return false;
							}
							else
							{
								// create-element
								current = (System.Object)Altova.Functions.Core.CreateElement((Altova.Types.QName)closure.var2_create_qname,(System.Collections.IEnumerable)new seq986_join((Altova.Types.QName)closure.var3_create_qname,(Altova.Mapforce.IMFNode)closure.var5_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var4_create_attribute_qname,(Altova.Mapforce.IMFNode)var17_filter_elements_qname.Current,(Altova.Mapforce.IMFNode)closure.var6_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var7_create_attribute_qname,(Altova.Types.QName)closure.var18_create_qname,(Altova.Mapforce.IMFNode)closure.var8_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var9_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var10_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var11_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var12_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var13_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var14_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var15_create_attribute_qname));
								pos++;
								return true; // Return result
							}
						}
						// Reached only for a state no case handles. It returns false without
						// changing the state.
						return false; // Return 'no value'
					}
					return false;
				}

				// Dispose
				public void Dispose()
				{
					// Releases the QuantitDet enumerator when the consumer stops before the end of
					// the rows.
					Altova.Mapforce.MFEnumerator.Dispose(var17_filter_elements_qname);
					var17_filter_elements_qname = null;
				}

				// Local variable for state of enumerator implementation
				private int state = 1;
				// Local variables
				private System.Collections.IEnumerator var17_filter_elements_qname;
				// Closure
				private seq973_join closure;
			}

			/// <summary>
			/// Each call returns a new Enumerator starting at state 1, so the sequence can be
			/// walked more than once. Every pass repeats the path lookup against var16_current and
			/// builds the elements again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Produces the header row's eleven cells in column order: ItemName, Unit, OpStock,
		/// Purchase, PreYrConsume, PreYrManufact, SaleQty, ClosingStock, FinishProdYld, PercentYld,
		/// AnyShortYld. Each cell is an element named var1_create_qname that holds the shared
		/// attribute var2, one attribute of its own, and the column name as text.
		/// </summary>
		private class seq974_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Element name used for every header cell.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Attribute placed first in every header cell.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// var3 through var13 belong to one column each, in the order listed above: var3 goes
			/// with ItemName and var13 with AnyShortYld.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;

			// Constructor: Initialize local variables
			public seq974_seq_(
			Altova.Types.QName var1_create_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname
			, Altova.Mapforce.IMFNode var3_create_attribute_qname
			, Altova.Mapforce.IMFNode var4_create_attribute_qname
			, Altova.Mapforce.IMFNode var5_create_attribute_qname
			, Altova.Mapforce.IMFNode var6_create_attribute_qname
			, Altova.Mapforce.IMFNode var7_create_attribute_qname
			, Altova.Mapforce.IMFNode var8_create_attribute_qname
			, Altova.Mapforce.IMFNode var9_create_attribute_qname
			, Altova.Mapforce.IMFNode var10_create_attribute_qname
			, Altova.Mapforce.IMFNode var11_create_attribute_qname
			, Altova.Mapforce.IMFNode var12_create_attribute_qname
			, Altova.Mapforce.IMFNode var13_create_attribute_qname
			)
			{
				// seq973_join passes its own var4 to var15 here as var2 to var13, so each name
				// here is two lower than at the call site. For example, the caller's var5 becomes
				// var3 here and goes to the ItemName cell.
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
			}

			// Enumerator class
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor: Keep a reference to the closure
				public Enumerator(seq974_seq_ closure)
				{
					this.closure = closure;
				}

				// Reset
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				// Current member: Return the result (if any) of the last MoveNext
				public object Current { get { return current; } }
				// Variable for the result of Current
				private object current = default(object);
				// Position of the enumerator, incremented in each MoveNext
				private int pos;

				// MoveNext: Return the next result of the inner stream
				public bool MoveNext()
				{
					// States 1 to 11 each yield one cell. The order of the cases fixes the column
					// order of the header row.
					while (state != 0)
					{
						switch (state)
						{
						// ItemName column: seq975_seq_ with column attribute var3.
						case 1:
							// create-element
							state = 2;
							current = (System.Object)Altova.Functions.Core.CreateElement((Altova.Types.QName)closure.var1_create_qname,(System.Collections.IEnumerable)new seq975_seq_((Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var3_create_attribute_qname));
							pos++;
							return true; // Return result
						// Unit column: seq976_seq_ with var4.
						case 2:
							// create-element
							state = 3;
							current = (System.Object)Altova.Functions.Core.CreateElement((Altova.Types.QName)closure.var1_create_qname,(System.Collections.IEnumerable)new seq976_seq_((Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var4_create_attribute_qname));
							pos++;
							return true; // Return result
						// OpStock column: seq977_seq_ with var5.
						case 3:
							// create-element
							state = 4;
							current = (System.Object)Altova.Functions.Core.CreateElement((Altova.Types.QName)closure.var1_create_qname,(System.Collections.IEnumerable)new seq977_seq_((Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var5_create_attribute_qname));
							pos++;
							return true; // Return result
						// Purchase column: seq978_seq_ with var6.
						case 4:
							// create-element
							state = 5;
							current = (System.Object)Altova.Functions.Core.CreateElement((Altova.Types.QName)closure.var1_create_qname,(System.Collections.IEnumerable)new seq978_seq_((Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var6_create_attribute_qname));
							pos++;
							return true; // Return result
						// PreYrConsume column: seq979_seq_ with var7.
						case 5:
							// create-element
							state = 6;
							current = (System.Object)Altova.Functions.Core.CreateElement((Altova.Types.QName)closure.var1_create_qname,(System.Collections.IEnumerable)new seq979_seq_((Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var7_create_attribute_qname));
							pos++;
							return true; // Return result
						// PreYrManufact column: seq980_seq_ with var8.
						case 6:
							// create-element
							state = 7;
							current = (System.Object)Altova.Functions.Core.CreateElement((Altova.Types.QName)closure.var1_create_qname,(System.Collections.IEnumerable)new seq980_seq_((Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var8_create_attribute_qname));
							pos++;
							return true; // Return result
						// SaleQty column: seq981_seq_ with var9.
						case 7:
							// create-element
							state = 8;
							current = (System.Object)Altova.Functions.Core.CreateElement((Altova.Types.QName)closure.var1_create_qname,(System.Collections.IEnumerable)new seq981_seq_((Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var9_create_attribute_qname));
							pos++;
							return true; // Return result
						// ClosingStock column: seq982_seq_ with var10.
						case 8:
							// create-element
							state = 9;
							current = (System.Object)Altova.Functions.Core.CreateElement((Altova.Types.QName)closure.var1_create_qname,(System.Collections.IEnumerable)new seq982_seq_((Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var10_create_attribute_qname));
							pos++;
							return true; // Return result
						// FinishProdYld column: seq983_seq_ with var11.
						case 9:
							// create-element
							state = 10;
							current = (System.Object)Altova.Functions.Core.CreateElement((Altova.Types.QName)closure.var1_create_qname,(System.Collections.IEnumerable)new seq983_seq_((Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var11_create_attribute_qname));
							pos++;
							return true; // Return result
						// PercentYld column: seq984_seq_ with var12.
						case 10:
							// create-element
							state = 11;
							current = (System.Object)Altova.Functions.Core.CreateElement((Altova.Types.QName)closure.var1_create_qname,(System.Collections.IEnumerable)new seq984_seq_((Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var12_create_attribute_qname));
							pos++;
							return true; // Return result
						// AnyShortYld column, the last one. The state becomes 0 before this cell
						// is returned, so the next call leaves the loop and returns false.
						// Position ends at 11.
						case 11:
							// create-element
							state = 0;
							current = (System.Object)Altova.Functions.Core.CreateElement((Altova.Types.QName)closure.var1_create_qname,(System.Collections.IEnumerable)new seq985_seq_((Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname,(Altova.Mapforce.IMFNode)closure.var13_create_attribute_qname));
							pos++;
							return true; // Return result
						}
						// Reached only for a state no case handles.
						return false; // Return 'no value'
					}
					return false;
				}

				// Dispose
				public void Dispose()
				{
				}

				// Local variable for state of enumerator implementation
				private int state = 1;
				// Closure
				private seq974_seq_ closure;
			}

			/// <summary>
			/// A new enumerator on each call, so the header cells are rebuilt on each pass.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// One header cell's content. It yields the shared attribute, then the column's own
		/// attribute, then the text "ItemName". Both attributes come before the text.
		/// </summary>
		private class seq975_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute shared by all header cells; seq974_seq_ passes its var2 here.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// This column's own attribute; seq974_seq_ passes its var3 here.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			// Constructor: Initialize local variables
			public seq975_seq_(
			Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Enumerator class
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor: Keep a reference to the closure
				public Enumerator(seq975_seq_ closure)
				{
					this.closure = closure;
				}

				// Reset
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				// Current member: Return the result (if any) of the last MoveNext
				public object Current { get { return current; } }
				// Variable for the result of Current
				private object current = default(object);
				// Position of the enumerator, incremented in each MoveNext
				private int pos;

				// MoveNext: Return the next result of the inner stream
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// Three items in fixed order. After the third one the state is 0, so a
						// fourth call returns false and Position stays at 3.
						case 1:
							state = 2;
							current = (System.Object)closure.var1_create_attribute_qname;
							pos++;
							return true; // Return result
						case 2:
							state = 3;
							current = (System.Object)closure.var2_create_attribute_qname;
							pos++;
							return true; // Return result
						case 3:
							state = 0;
							// The header text of the first column. The data rows are built
							// elsewhere, so changing this text changes only the header row.
							current = (System.Object)"ItemName";
							pos++;
							return true; // Return result
						}
						return false; // Return 'no value'
					}
					return false;
				}

				// Dispose
				public void Dispose()
				{
				}

				// Local variable for state of enumerator implementation
				private int state = 1;
				// Closure
				private seq975_seq_ closure;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Unit header cell. Same three-item pattern as seq975_seq_: the shared attribute, the
		/// column attribute (seq974_seq_'s var4), then the text.
		/// </summary>
		private class seq976_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			// Constructor: Initialize local variables
			public seq976_seq_(
			Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Enumerator class
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor: Keep a reference to the closure
				public Enumerator(seq976_seq_ closure)
				{
					this.closure = closure;
				}

				// Reset
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				// Current member: Return the result (if any) of the last MoveNext
				public object Current { get { return current; } }
				// Variable for the result of Current
				private object current = default(object);
				// Position of the enumerator, incremented in each MoveNext
				private int pos;

				// MoveNext: Return the next result of the inner stream
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = (System.Object)closure.var1_create_attribute_qname;
							pos++;
							return true; // Return result
						case 2:
							state = 3;
							current = (System.Object)closure.var2_create_attribute_qname;
							pos++;
							return true; // Return result
						case 3:
							state = 0;
							current = (System.Object)"Unit";
							pos++;
							return true; // Return result
						}
						return false; // Return 'no value'
					}
					return false;
				}

				// Dispose
				public void Dispose()
				{
				}

				// Local variable for state of enumerator implementation
				private int state = 1;
				// Closure
				private seq976_seq_ closure;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// OpStock header cell. The shared attribute, the column attribute (var5 in seq974_seq_),
		/// then the text.
		/// </summary>
		private class seq977_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			// Constructor: Initialize local variables
			public seq977_seq_(
			Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Enumerator class
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor: Keep a reference to the closure
				public Enumerator(seq977_seq_ closure)
				{
					this.closure = closure;
				}

				// Reset
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				// Current member: Return the result (if any) of the last MoveNext
				public object Current { get { return current; } }
				// Variable for the result of Current
				private object current = default(object);
				// Position of the enumerator, incremented in each MoveNext
				private int pos;

				// MoveNext: Return the next result of the inner stream
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = (System.Object)closure.var1_create_attribute_qname;
							pos++;
							return true; // Return result
						case 2:
							state = 3;
							current = (System.Object)closure.var2_create_attribute_qname;
							pos++;
							return true; // Return result
						case 3:
							state = 0;
							current = (System.Object)"OpStock";
							pos++;
							return true; // Return result
						}
						return false; // Return 'no value'
					}
					return false;
				}

				// Dispose
				public void Dispose()
				{
				}

				// Local variable for state of enumerator implementation
				private int state = 1;
				// Closure
				private seq977_seq_ closure;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Purchase header cell. The shared attribute, the column attribute (var6 in seq974_seq_),
		/// then the text.
		/// </summary>
		private class seq978_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			// Constructor: Initialize local variables
			public seq978_seq_(
			Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Enumerator class
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor: Keep a reference to the closure
				public Enumerator(seq978_seq_ closure)
				{
					this.closure = closure;
				}

				// Reset
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				// Current member: Return the result (if any) of the last MoveNext
				public object Current { get { return current; } }
				// Variable for the result of Current
				private object current = default(object);
				// Position of the enumerator, incremented in each MoveNext
				private int pos;

				// MoveNext: Return the next result of the inner stream
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = (System.Object)closure.var1_create_attribute_qname;
							pos++;
							return true; // Return result
						case 2:
							state = 3;
							current = (System.Object)closure.var2_create_attribute_qname;
							pos++;
							return true; // Return result
						case 3:
							state = 0;
							current = (System.Object)"Purchase";
							pos++;
							return true; // Return result
						}
						return false; // Return 'no value'
					}
					return false;
				}

				// Dispose
				public void Dispose()
				{
				}

				// Local variable for state of enumerator implementation
				private int state = 1;
				// Closure
				private seq978_seq_ closure;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// PreYrConsume header cell. The shared attribute, the column attribute (var7 in
		/// seq974_seq_), then the text.
		/// </summary>
		private class seq979_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			// Constructor: Initialize local variables
			public seq979_seq_(
			Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Enumerator class
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor: Keep a reference to the closure
				public Enumerator(seq979_seq_ closure)
				{
					this.closure = closure;
				}

				// Reset
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				// Current member: Return the result (if any) of the last MoveNext
				public object Current { get { return current; } }
				// Variable for the result of Current
				private object current = default(object);
				// Position of the enumerator, incremented in each MoveNext
				private int pos;

				// MoveNext: Return the next result of the inner stream
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = (System.Object)closure.var1_create_attribute_qname;
							pos++;
							return true; // Return result
						case 2:
							state = 3;
							current = (System.Object)closure.var2_create_attribute_qname;
							pos++;
							return true; // Return result
						case 3:
							state = 0;
							current = (System.Object)"PreYrConsume";
							pos++;
							return true; // Return result
						}
						return false; // Return 'no value'
					}
					return false;
				}

				// Dispose
				public void Dispose()
				{
				}

				// Local variable for state of enumerator implementation
				private int state = 1;
				// Closure
				private seq979_seq_ closure;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// PreYrManufact header cell. The shared attribute, the column attribute (var8 in
		/// seq974_seq_), then the text.
		/// </summary>
		private class seq980_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			// Constructor: Initialize local variables
			public seq980_seq_(
			Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Enumerator class
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor: Keep a reference to the closure
				public Enumerator(seq980_seq_ closure)
				{
					this.closure = closure;
				}

				// Reset
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				// Current member: Return the result (if any) of the last MoveNext
				public object Current { get { return current; } }
				// Variable for the result of Current
				private object current = default(object);
				// Position of the enumerator, incremented in each MoveNext
				private int pos;

				// MoveNext: Return the next result of the inner stream
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = (System.Object)closure.var1_create_attribute_qname;
							pos++;
							return true; // Return result
						case 2:
							state = 3;
							current = (System.Object)closure.var2_create_attribute_qname;
							pos++;
							return true; // Return result
						case 3:
							state = 0;
							current = (System.Object)"PreYrManufact";
							pos++;
							return true; // Return result
						}
						return false; // Return 'no value'
					}
					return false;
				}

				// Dispose
				public void Dispose()
				{
				}

				// Local variable for state of enumerator implementation
				private int state = 1;
				// Closure
				private seq980_seq_ closure;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// SaleQty header cell. The shared attribute, the column attribute (var9 in seq974_seq_),
		/// then the text.
		/// </summary>
		private class seq981_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			// Constructor: Initialize local variables
			public seq981_seq_(
			Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Enumerator class
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor: Keep a reference to the closure
				public Enumerator(seq981_seq_ closure)
				{
					this.closure = closure;
				}

				// Reset
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				// Current member: Return the result (if any) of the last MoveNext
				public object Current { get { return current; } }
				// Variable for the result of Current
				private object current = default(object);
				// Position of the enumerator, incremented in each MoveNext
				private int pos;

				// MoveNext: Return the next result of the inner stream
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = (System.Object)closure.var1_create_attribute_qname;
							pos++;
							return true; // Return result
						case 2:
							state = 3;
							current = (System.Object)closure.var2_create_attribute_qname;
							pos++;
							return true; // Return result
						case 3:
							state = 0;
							current = (System.Object)"SaleQty";
							pos++;
							return true; // Return result
						}
						return false; // Return 'no value'
					}
					return false;
				}

				// Dispose
				public void Dispose()
				{
				}

				// Local variable for state of enumerator implementation
				private int state = 1;
				// Closure
				private seq981_seq_ closure;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// ClosingStock header cell. The shared attribute, the column attribute (var10 in
		/// seq974_seq_), then the text.
		/// </summary>
		private class seq982_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			// Constructor: Initialize local variables
			public seq982_seq_(
			Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Enumerator class
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor: Keep a reference to the closure
				public Enumerator(seq982_seq_ closure)
				{
					this.closure = closure;
				}

				// Reset
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				// Current member: Return the result (if any) of the last MoveNext
				public object Current { get { return current; } }
				// Variable for the result of Current
				private object current = default(object);
				// Position of the enumerator, incremented in each MoveNext
				private int pos;

				// MoveNext: Return the next result of the inner stream
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = (System.Object)closure.var1_create_attribute_qname;
							pos++;
							return true; // Return result
						case 2:
							state = 3;
							current = (System.Object)closure.var2_create_attribute_qname;
							pos++;
							return true; // Return result
						case 3:
							state = 0;
							current = (System.Object)"ClosingStock";
							pos++;
							return true; // Return result
						}
						return false; // Return 'no value'
					}
					return false;
				}

				// Dispose
				public void Dispose()
				{
				}

				// Local variable for state of enumerator implementation
				private int state = 1;
				// Closure
				private seq982_seq_ closure;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// FinishProdYld header cell. The shared attribute, the column attribute (var11 in
		/// seq974_seq_), then the text.
		/// </summary>
		private class seq983_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			// Constructor: Initialize local variables
			public seq983_seq_(
			Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Enumerator class
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor: Keep a reference to the closure
				public Enumerator(seq983_seq_ closure)
				{
					this.closure = closure;
				}

				// Reset
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				// Current member: Return the result (if any) of the last MoveNext
				public object Current { get { return current; } }
				// Variable for the result of Current
				private object current = default(object);
				// Position of the enumerator, incremented in each MoveNext
				private int pos;

				// MoveNext: Return the next result of the inner stream
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = (System.Object)closure.var1_create_attribute_qname;
							pos++;
							return true; // Return result
						case 2:
							state = 3;
							current = (System.Object)closure.var2_create_attribute_qname;
							pos++;
							return true; // Return result
						case 3:
							state = 0;
							current = (System.Object)"FinishProdYld";
							pos++;
							return true; // Return result
						}
						return false; // Return 'no value'
					}
					return false;
				}

				// Dispose
				public void Dispose()
				{
				}

				// Local variable for state of enumerator implementation
				private int state = 1;
				// Closure
				private seq983_seq_ closure;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// PercentYld header cell. The shared attribute, the column attribute (var12 in
		/// seq974_seq_), then the text.
		/// </summary>
		private class seq984_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			// Constructor: Initialize local variables
			public seq984_seq_(
			Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Enumerator class
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor: Keep a reference to the closure
				public Enumerator(seq984_seq_ closure)
				{
					this.closure = closure;
				}

				// Reset
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				// Current member: Return the result (if any) of the last MoveNext
				public object Current { get { return current; } }
				// Variable for the result of Current
				private object current = default(object);
				// Position of the enumerator, incremented in each MoveNext
				private int pos;

				// MoveNext: Return the next result of the inner stream
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = (System.Object)closure.var1_create_attribute_qname;
							pos++;
							return true; // Return result
						case 2:
							state = 3;
							current = (System.Object)closure.var2_create_attribute_qname;
							pos++;
							return true; // Return result
						case 3:
							state = 0;
							current = (System.Object)"PercentYld";
							pos++;
							return true; // Return result
						}
						return false; // Return 'no value'
					}
					return false;
				}

				// Dispose
				public void Dispose()
				{
				}

				// Local variable for state of enumerator implementation
				private int state = 1;
				// Closure
				private seq984_seq_ closure;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// AnyShortYld header cell, the last column. The shared attribute, the column attribute
		/// (var13 in seq974_seq_), then the text.
		/// </summary>
		private class seq985_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			// Constructor: Initialize local variables
			public seq985_seq_(
			Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Enumerator class
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor: Keep a reference to the closure
				public Enumerator(seq985_seq_ closure)
				{
					this.closure = closure;
				}

				// Reset
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				// Current member: Return the result (if any) of the last MoveNext
				public object Current { get { return current; } }
				// Variable for the result of Current
				private object current = default(object);
				// Position of the enumerator, incremented in each MoveNext
				private int pos;

				// MoveNext: Return the next result of the inner stream
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = (System.Object)closure.var1_create_attribute_qname;
							pos++;
							return true; // Return result
						case 2:
							state = 3;
							current = (System.Object)closure.var2_create_attribute_qname;
							pos++;
							return true; // Return result
						case 3:
							state = 0;
							current = (System.Object)"AnyShortYld";
							pos++;
							return true; // Return result
						}
						return false; // Return 'no value'
					}
					return false;
				}

				// Dispose
				public void Dispose()
				{
				}

				// Local variable for state of enumerator implementation
				private int state = 1;
				// Closure
				private seq985_seq_ closure;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
