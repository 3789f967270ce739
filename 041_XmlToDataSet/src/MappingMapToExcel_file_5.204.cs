/*
 * Builds XML result nodes lazily through small IEnumerable classes whose enumerators are
 * hand-written state machines, each state yielding at most one item. Sequence classes (the _seq_
 * ones) keep the nodes and QNames passed to their constructors and emit them in a fixed order,
 * mixed with new attributes, elements or text computed from those values. Filter classes take a
 * source sequence, keep only ITR5 elements that contain the child elements named in their test,
 * and dispose their inner enumerator when done. The join class emits a fixed head of three nodes
 * and then one element per QuantitDet element under the current source node, so its length follows
 * the source data. Nothing is computed until a consumer calls MoveNext, and each GetEnumerator
 * call returns a new enumerator that starts again at state 1.
 */
namespace XmlToDataSet
{
	using Altova.Mapforce;
	using System.Collections;
	using System.Xml.Xsl;
	using System.Xml.Schema;

	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		#region Group(seq2357_seq) implementation
		private partial class seq2357_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Sets state to 0, the finished state, so later MoveNext calls return false and
				/// Position reads 0; a new pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far: 1 after the first successful MoveNext, 3 after
				/// this sequence's last one.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				/// <summary>
				/// Each call runs one step of a three-state machine: state 1 yields the stored
				/// attribute node, state 2 a new attribute, state 3 the converted amount, after
				/// which state 0 ends it. Every case here returns, so one call runs at most one
				/// case.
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
									{
										// The stored node is handed on as given, so every
										// enumeration of this sequence yields the same node
										// object.
										current = closure.var1_create_attribute_qname;
										pos++;
										return true;
									}
								}
							case 2:
								{
									state = 3;
									{
										// Creates a new attribute on each pass, named by the
										// stored QName, with the fixed value "n".
										current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
										pos++;
										return true;
									}
								}
							case 3:
								{
									state = 0;
									{
										// Goes from var3_current to its first PARTA_OI child in
										// the Corpmaster namespace, then to that element's first
										// ProfTaxAmtUs41 child. It reads that child's text, parses
										// it as a decimal, and converts it through integer,
										// unsigned long, decimal and double back to a string. For
										// the text "2500" every step keeps 2500, and the item
										// yielded is the string form of that number. The unsigned
										// long type cannot hold negative values, unlike the long
										// used for PriorAmtIncCrDrPL.
										current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfTaxAmtUs41", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
										pos++;
										return true;
									}
								}
						}
					}
					// Reached once state is 0, either after the last case or after Reset, and
					// returns false on every further call.
					return false;
				}
				/// <summary>
				/// Nothing to release, because this sequence opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{

				}
			}
		}
		#endregion Group(seq2357_seq) implementation
		#region Group(filter) implementation
		/// <summary>
		/// From the ITR5 children of the first node in the given sequence, keeps those that contain
		/// at least one PARTA_OI element; later items of the input are not read.
		/// </summary>
		private class seq2358_filter : System.Collections.IEnumerable
		{
			#region Variables for filter
			/// <summary>
			/// Source sequence; only its first item is used, as the parent whose ITR5 children are
			/// tested.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			#endregion
			public seq2358_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2358_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
				seq2358_filter closure;
				#region Variables for filter
				/// <summary>
				/// Enumerator over the ITR5 children; it is created on the first MoveNext and
				/// released in state 3 or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				#endregion
				/// <summary>
				/// 1 means not started, 2 means scanning children, 3 means the scan is exhausted
				/// and cleanup is pending, and 0 means finished.
				/// </summary>
				int state = 1;
				public Enumerator(seq2358_filter closure)
				{
					this.closure = closure;
					#region Initialization of variables for filter
					#endregion
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				/// <summary>
				/// State 1 only sets up the child enumerator and breaks, so the loop goes straight
				/// into state 2 in the same call. State 2 resumes the scan where the last match
				/// left it, because the inner enumerator keeps its place between calls.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The cast on First requires the first input item to be a node.
								// FilterElements matches both name and namespace, so ITR5 elements
								// in another namespace are passed over.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Exists only asks whether a PARTA_OI child is present; its
									// content is not checked. For example, with the children ITR5
									// (with PARTA_OI), ITR5 (without) and ITR5 (with), the first
									// and third are yielded and Position ends at 2.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Moving to state 3 and breaking, instead of returning false here,
								// lets the same call release the child enumerator before it
								// reports the end.
								state = 3;
								break;
							case 3:
								state = 0;
								// Releasing the enumerator here frees it as soon as the scan
								// finishes, even if the consumer never calls Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers a consumer that stops before the end; clearing the field afterwards means
				/// the enumerator is no longer held.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}
		#endregion Group(filter) implementation
		#region Group(seq2359_seq) implementation
		/// <summary>
		/// Has the same three-item layout as the ProfTaxAmtUs41 sequence: the stored attribute, an
		/// attribute with the value "n", then one amount read from under PARTA_OI, here
		/// PriorAmtIncCrDrPL.
		/// </summary>
		private class seq2359_seq_ : System.Collections.IEnumerable
		{
			#region Variables for seq2359_seq
			/// <summary>
			/// Node yielded first, unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the "n" attribute built in state 2.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Source element whose first PARTA_OI child supplies the amount.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			#endregion
			public seq2359_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2359_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
				seq2359_seq_ closure;
				#region Variables for seq2359_seq
				#endregion
				int state = 1;
				public Enumerator(seq2359_seq_ closure)
				{
					this.closure = closure;
					#region Initialization of variables for seq2359_seq
					#endregion
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				/// <summary>
				/// Yields exactly three items per enumeration, one per state, in the order 1, 2, 3.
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
									{
										current = closure.var1_create_attribute_qname;
										pos++;
										return true;
									}
								}
							case 2:
								{
									state = 3;
									{
										current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
										pos++;
										return true;
									}
								}
							case 3:
								{
									state = 0;
									{
										// Uses the same path and conversion chain as for
										// ProfTaxAmtUs41, but through signed long, so negative
										// amounts stay within the type's range. The text "-300"
										// comes out as the string form of -300.
										current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PriorAmtIncCrDrPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
										pos++;
										return true;
									}
								}
						}
					}
					return false;
				}
				/// <summary>
				/// No inner enumerator is opened, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{

				}
			}
		}
		#endregion Group(seq2359_seq) implementation
		#region Group(filter) implementation
		/// <summary>
		/// Narrows the output of seq2361_filter further: an ITR5 element is kept only if its first
		/// PARTA_QD child has a TradingConcern child. Together the two filters require a PARTA_QD
		/// child and a TradingConcern inside the first one.
		/// </summary>
		private class seq2360_filter : System.Collections.IEnumerable
		{
			#region Variables for filter
			private System.Collections.IEnumerable var1_filter_elements_qname;
			#endregion
			public seq2360_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2360_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
				seq2360_filter closure;
				#region Variables for filter
				/// <summary>
				/// Enumerator of the inner seq2361_filter, which supplies ITR5 elements that
				/// already contain PARTA_QD.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				#endregion
				int state = 1;
				public Enumerator(seq2360_filter closure)
				{
					this.closure = closure;
					#region Initialization of variables for filter
					#endregion
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				/// <summary>
				/// Follows the same state pattern as the plain filters. Because the wrapped
				/// enumerator already yields only ITR5 elements with PARTA_QD, state 2 applies only
				/// the TradingConcern test.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter is built from the same source sequence, so the
								// ITR5 scan happens inside it and this class only adds the second
								// test.
								var2_filter = new seq2361_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Only the first PARTA_QD child is checked, so a
									// TradingConcern inside a second PARTA_QD does not let the
									// element pass.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TradingConcern", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_QD", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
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
								// Disposing the inner filter's enumerator lets it release its own
								// ITR5 enumerator in turn.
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
		#endregion Group(filter) implementation
		#region Group(filter) implementation
		/// <summary>
		/// Keeps the ITR5 children of the first input node that contain at least one PARTA_QD
		/// element. It works like the PARTA_OI filter with only the tested name changed, and it
		/// feeds seq2360_filter.
		/// </summary>
		private class seq2361_filter : System.Collections.IEnumerable
		{
			#region Variables for filter
			private System.Collections.IEnumerable var1_filter_elements_qname;
			#endregion
			public seq2361_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2361_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
				seq2361_filter closure;
				#region Variables for filter
				System.Collections.IEnumerator var2_filter_elements_qname;
				#endregion
				int state = 1;
				public Enumerator(seq2361_filter closure)
				{
					this.closure = closure;
					#region Initialization of variables for filter
					#endregion
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				/// <summary>
				/// Same three steps as the PARTA_OI filter: state 1 opens the scan, state 2 yields
				/// matches one per call, and state 3 cleans up and ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// A match needs only the presence of PARTA_QD; whether it
									// holds a TradingConcern is left to seq2360_filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_QD", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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
		#endregion Group(filter) implementation
		#region Group(join) implementation
		/// <summary>
		/// Emits, in order: a new attribute with the value "QDTrade"; a stored element node; an
		/// element named var3_create_qname whose content comes from seq2363_seq_; then one more
		/// element of that name for each QuantitDet found under var17_current. The count is three
		/// plus the number of QuantitDet elements, so with two of them Position ends at 5.
		/// </summary>
		private class seq2362_join : System.Collections.IEnumerable
		{
			#region Variables for join
			/// <summary>
			/// Name of the attribute yielded first.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Existing element node, yielded second as given.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Element name shared by the third item and by every per-QuantitDet element.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Element name passed on to the inner sequences.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// The attribute nodes var5 to var16 are only passed on to the inner sequences; this
			/// class never yields them itself.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			/// <summary>
			/// Source element below which PARTA_QD, TradingConcern and QuantitDet are looked up.
			/// </summary>
			private Altova.Mapforce.IMFNode var17_current;
			/// <summary>
			/// Passed only to seq2375_join, not to seq2363_seq_.
			/// </summary>
			private Altova.Types.QName var19_create_qname;
			#endregion
			public seq2362_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_current, Altova.Types.QName var19_create_qname)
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
				this.var17_current = var17_current;
				this.var19_create_qname = var19_create_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2362_join.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
				seq2362_join closure;
				#region Variables for join
				/// <summary>
				/// Enumerator over the QuantitDet elements; it is created in state 4 and released
				/// in state 6 or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var18_filter_elements_qname;
				#endregion
				/// <summary>
				/// States 1 to 3 each yield one fixed item, 4 sets up the QuantitDet scan, 5 yields
				/// one element per QuantitDet, 6 cleans up, and 0 is finished.
				/// </summary>
				int state = 1;
				public Enumerator(seq2362_join closure)
				{
					this.closure = closure;
					#region Initialization of variables for join
					#endregion
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				/// <summary>
				/// One call yields at most one item. Only the steps from state 4 to 5 and from 5 to
				/// 6 continue the loop without returning an item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								{
									current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("QDTrade"));
									pos++;
									return true;
								}
							case 2:
								state = 3;
								{
									current = closure.var2_create_element_qname;
									pos++;
									return true;
								}
							case 3:
								state = 4;
								{
									// The seq2363_seq_ instance is given to CreateElement as the
									// element's content; its eleven elements are built when that
									// sequence is enumerated.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2363_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
									pos++;
									return true;
								}
							case 4:
								state = 5;
								// Follows the first PARTA_QD child, then that element's first
								// TradingConcern child, and enumerates every QuantitDet child of
								// it; any later PARTA_QD or TradingConcern elements are not
								// visited.
								var18_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("QuantitDet", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TradingConcern", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_QD", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var17_current))))).GetEnumerator();
								break;
							case 5:
								// Staying in state 5 makes each later MoveNext take the next
								// QuantitDet, so one call yields one element.
								state = 5;
								// When no QuantitDet is left, the loop moves to state 6 in the
								// same call, which disposes the enumerator and returns false. If
								// there are none at all, the enumeration ends after the three
								// fixed items.
								if (!var18_filter_elements_qname.MoveNext())
								{
									state = 6;
									break;
								}
								// Builds an element with the same name as the third item, filled
								// from seq2375_join with the current QuantitDet. The arguments are
								// in a different order than for seq2363_seq_: var6 comes before
								// var5, and var19 follows var8. Because they are positional, they
								// must keep the order of seq2375_join's constructor.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2375_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var18_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var19_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname);
								var18_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname);
					var18_filter_elements_qname = null;
				}
			}

		}
		#endregion Group(join) implementation
		#region Group(seq2363_seq) implementation
		/// <summary>
		/// Yields eleven elements, all named var1_create_qname. Each gets var2 as its first
		/// attribute node and one of var3 to var13 as its second, through seq2364_seq_ to
		/// seq2374_seq_.
		/// </summary>
		private class seq2363_seq_ : System.Collections.IEnumerable
		{
			#region Variables for seq2363_seq
			/// <summary>
			/// Element name used for all eleven items.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Attribute node placed first in every one of the eleven elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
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
			#endregion
			public seq2363_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname)
			{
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
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2363_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
				seq2363_seq_ closure;
				#region Variables for seq2363_seq
				#endregion
				int state = 1;
				public Enumerator(seq2363_seq_ closure)
				{
					this.closure = closure;
					#region Initialization of variables for seq2363_seq
					#endregion
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				/// <summary>
				/// Eleven states, 1 to 11, each yield one element and then point to the next; state
				/// 11 sets 0, so Position ends at 11.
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
									{
										// Pairs var2 with var3; the child sequence adds the text
										// "ItemName".
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2364_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
										pos++;
										return true;
									}
								}
							case 2:
								{
									state = 3;
									{
										// Pairs var2 with var4; the child sequence adds the text
										// "Unit".
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2365_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
										pos++;
										return true;
									}
								}
							case 3:
								{
									state = 4;
									{
										// Pairs var2 with var5; the child sequence adds the text
										// "OpStock".
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2366_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
										pos++;
										return true;
									}
								}
							case 4:
								{
									state = 5;
									{
										// From here on, each child class pairs var2 with the next
										// attribute node in turn, up to var13 in state 11.
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2367_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
										pos++;
										return true;
									}
								}
							case 5:
								{
									state = 6;
									{
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2368_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
										pos++;
										return true;
									}
								}
							case 6:
								{
									state = 7;
									{
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2369_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
										pos++;
										return true;
									}
								}
							case 7:
								{
									state = 8;
									{
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2370_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
										pos++;
										return true;
									}
								}
							case 8:
								{
									state = 9;
									{
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2371_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
										pos++;
										return true;
									}
								}
							case 9:
								{
									state = 10;
									{
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2372_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
										pos++;
										return true;
									}
								}
							case 10:
								{
									state = 11;
									{
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2373_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
										pos++;
										return true;
									}
								}
							case 11:
								{
									state = 0;
									{
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2374_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
										pos++;
										return true;
									}
								}
						}
					}
					return false;
				}
				public void Dispose()
				{

				}
			}
		}
		#endregion Group(seq2363_seq) implementation
		#region Group(seq2364_seq) implementation
		/// <summary>
		/// Supplies the content for one element: the two given attribute nodes, then the text
		/// "ItemName".
		/// </summary>
		private class seq2364_seq_ : System.Collections.IEnumerable
		{
			#region Variables for seq2364_seq
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			#endregion
			public seq2364_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2364_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
				seq2364_seq_ closure;
				#region Variables for seq2364_seq
				#endregion
				int state = 1;
				public Enumerator(seq2364_seq_ closure)
				{
					this.closure = closure;
					#region Initialization of variables for seq2364_seq
					#endregion
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				/// <summary>
				/// States 1 and 2 yield the attribute nodes as given; state 3 yields a plain string
				/// rather than a node and ends the sequence.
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
									{
										current = closure.var1_create_attribute_qname;
										pos++;
										return true;
									}
								}
							case 2:
								{
									state = 3;
									{
										current = closure.var2_create_attribute_qname;
										pos++;
										return true;
									}
								}
							case 3:
								{
									state = 0;
									{
										current = "ItemName";
										pos++;
										return true;
									}
								}
						}
					}
					return false;
				}
				public void Dispose()
				{

				}
			}
		}
		#endregion Group(seq2364_seq) implementation
		#region Group(seq2365_seq) implementation
		/// <summary>
		/// Supplies the two given attribute nodes followed by the text "Unit", the content of the
		/// second of the eleven elements.
		/// </summary>
		private class seq2365_seq_ : System.Collections.IEnumerable
		{
			#region Variables for seq2365_seq
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			#endregion
			public seq2365_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2365_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
				seq2365_seq_ closure;
				#region Variables for seq2365_seq
				#endregion
				int state = 1;
				public Enumerator(seq2365_seq_ closure)
				{
					this.closure = closure;
					#region Initialization of variables for seq2365_seq
					#endregion
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				/// <summary>
				/// Three items per pass: first attribute node, second attribute node, then the
				/// label string.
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
									{
										current = closure.var1_create_attribute_qname;
										pos++;
										return true;
									}
								}
							case 2:
								{
									state = 3;
									{
										current = closure.var2_create_attribute_qname;
										pos++;
										return true;
									}
								}
							case 3:
								{
									state = 0;
									{
										current = "Unit";
										pos++;
										return true;
									}
								}
						}
					}
					return false;
				}
				public void Dispose()
				{

				}
			}
		}
		#endregion Group(seq2365_seq) implementation
		#region Group(seq2366_seq) implementation
		/// <summary>
		/// Supplies the two given attribute nodes followed by the text "OpStock", the content of
		/// the third of the eleven elements.
		/// </summary>
		private class seq2366_seq_ : System.Collections.IEnumerable
		{
			#region Variables for seq2366_seq
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			#endregion
			public seq2366_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2366_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
				seq2366_seq_ closure;
				#region Variables for seq2366_seq
				#endregion
				int state = 1;
				public Enumerator(seq2366_seq_ closure)
				{
					this.closure = closure;
					#region Initialization of variables for seq2366_seq
					#endregion
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				/// <summary>
				/// Works like the other label sequences: each state yields one item and the last
				/// one sets state to 0.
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
									{
										current = closure.var1_create_attribute_qname;
										pos++;
										return true;
									}
								}
							case 2:
								{
									state = 3;
									{
										current = closure.var2_create_attribute_qname;
										pos++;
										return true;
									}
								}
							case 3:
								{
									state = 0;
									{
										current = "OpStock";
										pos++;
										return true;
									}
								}
						}
					}
					return false;
				}
				public void Dispose()
				{

				}
			}
		}
		#endregion Group(seq2366_seq) implementation
		#region Group(seq2367_seq) implementation
		private partial class seq2367_seq_ : System.Collections.IEnumerable
		{
			#region Variables for seq2367_seq
			/// <summary>
			/// First attribute node; seq2363_seq_ passes var2 here, as it does to all eleven
			/// elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second attribute node; seq2363_seq_ passes var6 here when it builds its fourth
			/// element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			#endregion
		}
		#endregion Group(seq2367_seq) implementation
	}
}
