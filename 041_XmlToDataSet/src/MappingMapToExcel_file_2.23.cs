/*
 * Builds short value sequences and filtered element sequences over an XML tax-return tree, each as
 * a lazily evaluated IEnumerable whose nested Enumerator is a small state machine driven by an
 * integer state. Each seq*_seq_ class stores an attribute node, a QName and a context node. Its
 * enumerator yields three items in order: the stored node, a new attribute built from the QName
 * with the boxed value "n", and a number read from a fixed element path under the context node and
 * turned back into a string. The seq233, seq235 and seq237 filters take a sequence, descend from
 * its first item into its ITR2 child elements, and yield only those ITR2 elements under which a
 * particular TaxesPaid child exists. The GetEnumerator methods shown return a new Enumerator on
 * each call, so every pass reads the tree afresh.
 */
using System.Xml.XPath;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

namespace XmlToDataSet
{
	///<summary>Generated from MapForce mapping.</summary>
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		//////////////////////////////////////////////////
      #region class seq229_seq_
		private partial class seq229_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Steps through three fixed states: 1 yields the stored attribute node, 2 yields a
				/// newly created attribute, and 3 yields the IntrstPayUs234A amount as text. After
				/// state 3 the state is 0, and every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop repeats only when a case leaves the switch without returning. Every
					// case here returns, so each call runs at most one case, and state 0 falls
					// straight through to false.
					while (state != 0)
						switch (state)
						{
						// First call: hands back the attribute node held by the enclosing
						// sequence, unchanged.
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							// pos counts the items yielded so far, so Position reads 1 after this
							// item, 2 after the next and 3 after the last.
							pos = pos + 1;
							return true;
						case 2:
							state = 3;
							// Second item: an attribute named by the stored QName whose value is
							// the boxed string "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos = pos + 1;
							return true;
						// State is set to 0 before the value is computed, so the enumerator is
						// finished once this item returns. If the expression throws, later calls
						// also return false.
						case 3:
							state = 0;
							// Descends PartB_TTI, ComputationOfTaxLiability, IntrstPay,
							// IntrstPayUs234A, taking the first matching child at each level. It
							// then converts the text through decimal, integer, ulong, decimal and
							// double, and finally back to string. For text 1250 the value stays
							// 1250 at every step. The integer step drops any fraction, and the
							// ulong step bounds the value to 0 through 18446744073709551615.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntrstPayUs234A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntrstPay", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos = pos + 1;
							return true;
						}
					// Reached only when state is already 0, that is, after the third item or after
					// Reset.
					return false;
				}
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{}
			}
		}
      #endregion
		//////////////////////////////////////////////////
		//////////////////////////////////////////////////
      #region class seq230_seq_
		private class seq230_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item of every pass.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node for the path read in the third step. It is not touched until that step
			/// runs.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the three references. No element lookup or number parsing happens until
			/// enumeration reaches the third step.
			/// </summary>
			public seq230_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// A fresh enumerator per call lets several passes run independently, and each pass
			/// re-reads the tree at its own third step.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last yielded item. It keeps its value until the next successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// The enclosing sequence whose stored inputs each step reads.
				/// </summary>
				private seq230_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext produces the first item. The value 0 means
				/// finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq230_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Clears the count and sets the finished state, so MoveNext returns false until a
				/// new enumerator is taken from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// 1-based index of the current item, or 0 before the first MoveNext.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Same three-step order as the other seq_ enumerators. Only the element read in
				/// the last step differs.
				/// </summary>
				public bool MoveNext()
				{
					// Each case returns or leaves state 0, so this loop never needs a second pass.
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// First item: the stored attribute node itself.
							current = closure.var1_create_attribute_qname;
							pos = pos + 1;
							return true;
						case 2:
							state = 3;
							// Second item: a new attribute under the stored QName, holding the
							// boxed string "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos = pos + 1;
							return true;
						case 3:
							// Marks the enumerator finished before the conversion, so a third call
							// is the last one that can succeed.
							state = 0;
							// Reads IntrstPayUs234B through the same four-level descent as the
							// IntrstPayUs234A sequence. For example, text 300 parses to 300,
							// survives the integer and ulong steps, and comes back as the string
							// form of the double 300.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntrstPayUs234B", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntrstPay", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos = pos + 1;
							return true;
					}
					// Reached once the three items have been produced or after Reset.
					return false;
				}
				/// <summary>
				/// No nested enumerator is held, so Dispose has nothing to free.
				/// </summary>
				public void Dispose()
				{}
			}
		}
      #endregion
		//////////////////////////////////////////////////
		//////////////////////////////////////////////////
      #region class seq231_seq_
		private class seq231_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node passed back first, unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// QName naming the attribute built for the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node under which PartB_TTI is looked up in the third step.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores its inputs only; all tree access is deferred to MoveNext.
			/// </summary>
			public seq231_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call starts a separate pass with its own state and position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq231_seq_ closure;
				/// <summary>
				/// 1 means no item produced yet, and 0 means the sequence is exhausted.
				/// </summary>
				private int state = 1;
				public Enumerator(seq231_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Leaves the enumerator finished rather than at its start, with pos back at 0.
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
				/// Yields the stored node, then the "n" attribute, then the IntrstPayUs234C amount
				/// as text.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// Initial step returns the stored attribute node.
							current = closure.var1_create_attribute_qname;
							pos = pos + 1;
							return true;
						case 2:
							state = 3;
							// Middle step creates the attribute from the stored QName.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos = pos + 1;
							return true;
						case 3:
							// Switches to the finished state before the value is evaluated.
							state = 0;
							// Path PartB_TTI, ComputationOfTaxLiability, IntrstPay,
							// IntrstPayUs234C, first match at each level. The decimal-to-integer
							// step leaves a whole number, which is then widened back through
							// decimal and double before it becomes a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntrstPayUs234C", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntrstPay", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos = pos + 1;
							return true;
					}
					return false;
				}
				public void Dispose()
				{}
			}
		}
      #endregion
		//////////////////////////////////////////////////
		//////////////////////////////////////////////////
      #region class seq232_seq_
		private class seq232_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item returned on every pass.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Attribute name for the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node for the three-level path read last.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Captures references only. Evaluation happens lazily in the enumerator.
			/// </summary>
			public seq232_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Returns a new Enumerator, so repeated enumeration repeats the lookup.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq232_seq_ closure;
				/// <summary>
				/// Enumeration begins at state 1 and stops at 0.
				/// </summary>
				private int state = 1;
				public Enumerator(seq232_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Puts the enumerator into its finished state and zeroes the position.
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
				/// Same three items as the other seq_ enumerators. The last one is the
				/// AggregateTaxInterestLiability amount.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// Stored node first, untouched.
							current = closure.var1_create_attribute_qname;
							pos = pos + 1;
							return true;
						case 2:
							state = 3;
							// Attribute built from the stored QName with the value "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos = pos + 1;
							return true;
						case 3:
							state = 0;
							// Unlike the interest sequences, this path has three levels:
							// PartB_TTI, ComputationOfTaxLiability, AggregateTaxInterestLiability,
							// with no IntrstPay level. Text 4500 would come back as the string
							// form of the double 4500.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AggregateTaxInterestLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos = pos + 1;
							return true;
					}
					return false;
				}
				public void Dispose()
				{}
			}
		}
      #endregion
		//////////////////////////////////////////////////
		//////////////////////////////////////////////////
      #region class seq233_filter
		private class seq233_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence. Only its first item is used, as the parent whose ITR2 children are
			/// scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Stores the source sequence. It is not read until the first MoveNext.
			/// </summary>
			public seq233_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq233_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children. It is created in state 1, advanced in state
				/// 2, and disposed and cleared in state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 means scanning ITR2 children, 3 means cleanup pending,
				/// and 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq233_filter closure)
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
				/// Returns the ITR2 elements that pass the AdvanceTax test, one per call, then
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						// Setup step: builds the ITR2 child enumerator from the first source item.
						// The switch breaks instead of returning, so the outer loop continues into
						// state 2 within the same call.
						case 1:
							state = 2;
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// Scans until one ITR2 element passes or the children run out. A
							// passing element is returned with state still 2, so the next call
							// resumes the scan right after it.
							while (true)
							{
								state = 2;
								// When the ITR2 children are exhausted, state 3 is set. Breaking
								// out lets the outer loop run the cleanup case in this same call.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Keeps an ITR2 element only if at least one AdvanceTax element
								// exists under its first PartB_TTI, first TaxPaid and first
								// TaxesPaid. For example, with three ITR2 children where only the
								// second has AdvanceTax there, the sequence yields just that one
								// and Position ends at 1.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdvanceTax", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))
								{
									// The matching ITR2 element itself is the item, not the
									// AdvanceTax node.
									current = var2_filter_elements_qname.Current;
									pos = pos + 1;
									return true;
								}
								state = 2;
							}
							break;
						// Releases the child enumerator as soon as the scan ends and returns
						// false. Later calls see state 0 and also return false.
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the ITR2 child enumerator when a caller stops before the end, then
				/// clears the field.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
      #endregion
		//////////////////////////////////////////////////
		//////////////////////////////////////////////////
      #region class seq234_seq_
		private class seq234_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute yielded second.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node below which the AdvanceTax amount is found.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Keeps the three inputs for lazy use by the enumerator.
			/// </summary>
			public seq234_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// New enumerator per call, so each pass reparses the amount.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq234_seq_ closure;
				/// <summary>
				/// Begins at 1 and ends at 0 after three items.
				/// </summary>
				private int state = 1;
				public Enumerator(seq234_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Moves straight to the finished state and zeroes the position.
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
				/// Three items: stored node, "n" attribute, then the AdvanceTax amount as text.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// Returns the stored attribute node first.
							current = closure.var1_create_attribute_qname;
							pos = pos + 1;
							return true;
						case 2:
							state = 3;
							// Builds the second item from the stored QName and the boxed "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos = pos + 1;
							return true;
						case 3:
							state = 0;
							// Reads AdvanceTax along the same path the seq233 filter tests: first
							// PartB_TTI, TaxPaid, TaxesPaid, AdvanceTax. The text then goes
							// through the decimal, integer, ulong, decimal, double and string
							// conversions.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdvanceTax", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos = pos + 1;
							return true;
					}
					return false;
				}
				public void Dispose()
				{}
			}
		}
      #endregion
		//////////////////////////////////////////////////
		//////////////////////////////////////////////////
      #region class seq235_filter
		private class seq235_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Sequence whose first item is the parent searched for ITR2 children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Holds the source. Enumeration of it waits for MoveNext.
			/// </summary>
			public seq235_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq235_filter closure;
				/// <summary>
				/// ITR2 child enumerator, owned by this enumerator and released at the end or in
				/// Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq235_filter closure)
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
				/// Filters ITR2 elements by the presence of TDS under their TaxesPaid.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// Creates the ITR2 child enumerator, then breaks out so the scan
							// begins in the same call.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// A match returns immediately. A miss loops to the next ITR2 child.
							while (true)
							{
								state = 2;
								// No more ITR2 children: state 3 triggers cleanup on the next loop
								// turn.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Same descent as the AdvanceTax filter, but the test is whether a
								// TDS element exists under the first TaxesPaid.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TDS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))
								{
									current = var2_filter_elements_qname.Current;
									pos = pos + 1;
									return true;
								}
								state = 2;
							}
							break;
						// End of the scan: disposes the child enumerator, clears it, and reports
						// no more items.
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				/// <summary>
				/// Frees the child enumerator if enumeration is abandoned early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
      #endregion
		//////////////////////////////////////////////////
		//////////////////////////////////////////////////
      #region class seq236_seq_
		private class seq236_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute in the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node for the TDS path.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores inputs only, with no evaluation here.
			/// </summary>
			public seq236_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Fresh enumerator, independent of any earlier pass.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq236_seq_ closure;
				/// <summary>
				/// 1 before the first item, 0 after the last.
				/// </summary>
				private int state = 1;
				public Enumerator(seq236_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Finishes the enumerator and resets the count.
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
				/// Yields the stored node, the "n" attribute, then the TDS amount as text.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// The stored attribute node, unchanged.
							current = closure.var1_create_attribute_qname;
							pos = pos + 1;
							return true;
						case 2:
							state = 3;
							// New attribute from the stored QName with the value "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos = pos + 1;
							return true;
						case 3:
							state = 0;
							// Reads the first TDS under the first PartB_TTI, TaxPaid and
							// TaxesPaid, matching the seq235 filter's test. A value such as 12000
							// is returned as the string of the double 12000.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TDS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos = pos + 1;
							return true;
					}
					return false;
				}
				public void Dispose()
				{}
			}
		}
      #endregion
		//////////////////////////////////////////////////
		//////////////////////////////////////////////////
      #region class seq237_filter
		private class seq237_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source whose first item supplies the ITR2 children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Deferred: the source is read only on the first MoveNext.
			/// </summary>
			public seq237_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq237_filter closure;
				/// <summary>
				/// Child enumerator of ITR2 elements, disposed when scanning ends.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq237_filter closure)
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
				/// Yields the ITR2 elements that contain TCS under their TaxesPaid, in document
				/// order.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// Builds the ITR2 child enumerator from the first source item.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// Keeps advancing until a match is returned or the children are
							// exhausted.
							while (true)
							{
								state = 2;
								// Exhaustion sets state 3, so cleanup runs before false is
								// returned.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Tests for any TCS element under the first PartB_TTI, first
								// TaxPaid and first TaxesPaid of the ITR2 element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TCS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))
								{
									current = var2_filter_elements_qname.Current;
									pos = pos + 1;
									return true;
								}
								state = 2;
							}
							break;
						// Disposes and clears the child enumerator, then ends the sequence.
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				/// <summary>
				/// Early-exit release of the ITR2 child enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
      #endregion
		//////////////////////////////////////////////////
		//////////////////////////////////////////////////
      #region class seq238_seq_
		private class seq238_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item, returned as given.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// QName for the created attribute.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node under which the TCS path is resolved.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Captures inputs for lazy evaluation.
			/// </summary>
			public seq238_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// New enumerator per call, each with its own state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq238_seq_ closure;
				/// <summary>
				/// 1 at start, 0 when done.
				/// </summary>
				private int state = 1;
				public Enumerator(seq238_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Finished state, with position cleared.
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
				/// Three items: stored node, "n" attribute, TCS amount as text.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// Yields the stored attribute node.
							current = closure.var1_create_attribute_qname;
							pos = pos + 1;
							return true;
						case 2:
							state = 3;
							// Second item: the attribute with value "n" under the stored name.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos = pos + 1;
							return true;
						case 3:
							state = 0;
							// Reads the first TCS under PartB_TTI, TaxPaid and TaxesPaid, the same
							// path the seq237 filter tests. It is then converted to a whole number
							// and returned as the string form of a double.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TCS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos = pos + 1;
							return true;
					}
					return false;
				}
				public void Dispose()
				{}
			}
		}
      #endregion
		//////////////////////////////////////////////////
		//////////////////////////////////////////////////
      #region class seq239_filter
		private partial class seq239_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Sequence whose first item is the parent of the ITR2 elements.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Stores the source without reading it.
			/// </summary>
			public seq239_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call yields a separate enumerator with its own scan state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq239_filter closure;
				/// <summary>
				/// Child enumerator over ITR2 elements, owned by this enumerator.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Scan state. It starts at 1 before any element is read.
				/// </summary>
				private int state = 1;
				public Enumerator(seq239_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the finished state and zeroes the count.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					// Count of matching elements yielded so far.
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
			}
		}
      #endregion
		//////////////////////////////////////////////////
	}
}
