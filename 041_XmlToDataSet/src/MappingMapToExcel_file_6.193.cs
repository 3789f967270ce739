/*
 * Builds parts of an output XML tree from an ITR6 input document, covering the amounts under
 * ScheduleESR/DeductionUs35, using lazy sequences from the Altova MapForce runtime. Each nested
 * class stores its inputs in its constructor and passes itself to a private Enumerator. That
 * Enumerator's MoveNext runs an integer state machine and produces one node or value per call.
 * seq2214_seq_ yields a label attribute, a given element and a container element whose children
 * come from seq2215_join, which runs three filter passes over one input and wraps a seq2217,
 * seq2219 or seq2221 row around each matching ITR6 element. Each row yields two attributes and
 * then an amount read from the Section35_2AB subtree, and seq2213_seq_ does the same for
 * Section35_2AA.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Altova.Mapforce;
using System.Linq;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{

		// MapForce seq function: potential multiple return
		private partial class seq2213_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the attribute node to yield first, the name of the attribute that gets the
			/// value "n", and the context node that the amount path is resolved from; nothing is
			/// evaluated until MoveNext runs.
			/// </summary>
			public seq2213_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so walking the sequence
			/// again only needs another GetEnumerator call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Holds the item last produced; it keeps that item after MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts items produced so far and is exposed through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// Gives the enumerator read access to the inputs stored by the owning sequence.
				/// </summary>
				private seq2213_seq_ closure;
				/// <summary>
				/// States 1, 2 and 3 each produce one item, and 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2213_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets the finished state 0 rather than the start state 1, so MoveNext returns
				/// false after Reset; pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Equals 1 after the first successful MoveNext and 3 after the last one.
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
				/// Yields exactly three items in a fixed order and then returns false on every
				/// later call. Each case sets the next state before it computes current, so an
				/// exception in case 3 still leaves the enumerator finished. pos grows only when an
				/// item was produced.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							// First item is the attribute node passed in, yielded unchanged.
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							// Second item is a new attribute named by the stored QName, with the
							// boxed string "n" as its value.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							break;
						case 3:
							state = 0;
							// Third item follows ScheduleESR, DeductionUs35, Section35_2AA,
							// DeductUs35 and ExcessAmtOverDebPL in the Corpmaster namespace from
							// the context node, taking the first match at each level. It reads
							// that element's text and parses it as a decimal. The value then
							// passes through integer, unsigned long, decimal and double
							// conversions and is formatted back to a string, so the row holds a
							// whole-number value rather than the raw text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExcessAmtOverDebPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_2AA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							break;
						default:
							// State 0, reached after the third item or after Reset, produces
							// nothing and leaves pos unchanged.
							return false;
					}
					pos++;
					return true;
				}

				/// <summary>
				/// No inner enumerators are held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		// MapForce seq function: potential multiple return
		private class seq2214_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Names the label attribute whose value is the fixed string "Section35_2AB".
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// An element that was already built and is yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Names the container element produced as the third item.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// These six fields are passed to seq2215_join without change, and the join uses them
			/// to build the container's children.
			/// </summary>
			private System.Collections.IEnumerable var4_filter_elements_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Types.QName var7_create_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;

			/// <summary>
			/// Only stores the nine inputs; all filtering and element building happens later,
			/// during enumeration.
			/// </summary>
			public seq2214_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, System.Collections.IEnumerable var4_filter_elements_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}

			/// <summary>
			/// Each call starts a new pass at state 1 over the same stored inputs.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq2214_seq_ closure;
				/// <summary>
				/// States 1, 2 and 3 each produce one item, and 0 means finished or reset.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2214_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets the finished state, so MoveNext returns false afterwards instead of
				/// starting over.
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
				/// Yields the label attribute, the given element and the container element in that
				/// order, then returns false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							// The label value matches the Section35_2AB subtree that every row of
							// the join reads its amount from.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Section35_2AB"));
							break;
						case 2:
							state = 3;
							// The element is yielded as given and is not copied here.
							current = closure.var2_create_element_qname;
							break;
						case 3:
							state = 0;
							// The join is created at this step with six of the stored inputs, and
							// its filter passes run as its enumerator is walked.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(
							new seq2215_join(closure.var4_filter_elements_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname)));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Concatenates three passes over the same input, one per amount kind, and yields one
		/// element per ITR6 element that passes each filter.
		/// </summary>
		private class seq2215_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input that each of the three filter passes starts from.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Names every element this join produces, in all three passes.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// The first attribute of each row in pass one.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Names the "n" attribute shared by the rows of all three passes.
			/// </summary>
			private Altova.Types.QName var5_create_qname;
			/// <summary>
			/// The first attribute of each row in pass two.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// The first attribute of each row in pass three.
			/// </summary>
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;

			public seq2215_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns an enumerator that starts at pass one.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq2215_join closure;
				/// <summary>
				/// Holds the filter for pass one; it is non-null only while that pass is being
				/// walked.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Holds the filter for pass two, with the same lifetime rule.
				/// </summary>
				private System.Collections.IEnumerator var6_filter;
				/// <summary>
				/// Holds the filter for pass three, with the same lifetime rule.
				/// </summary>
				private System.Collections.IEnumerator var8_filter;
				/// <summary>
				/// Odd states 1, 3 and 5 start a pass, even states 2, 4 and 6 walk it, and 0 means
				/// finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2215_join closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets the finished state; any open filter stays referenced until Dispose.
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
				/// Runs pass one (AmtDebPL rows), then pass two (AmtUs35Allowable rows), then pass
				/// three (ExcessAmtOverDebPL rows). The state blocks are separate ifs, not
				/// else-ifs, so one call can fall from an empty or exhausted pass straight into the
				/// next. For an empty input, one call moves through states 1, 3 and 5 and returns
				/// false with state 0.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						// The state is first set to skip this pass and becomes 2 only when the
						// input has an item, so an empty input never creates the filter.
						state = 3;
						if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							var2_filter = new seq2216_filter(closure.var1_filter_elements_qname).GetEnumerator();
							state = 2;
						}
					}

					if (state == 2)
					{
						if (var2_filter.MoveNext())
						{
							// Each ITR6 element that passes the filter becomes one element named
							// var3, whose content is a seq2217_seq_ bound to that element.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(
							new seq2217_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var2_filter.Current)));
							pos++;
							return true;
						}
						// The pass is exhausted, so its filter is disposed and cleared before
						// control falls through to pass two in the same call.
						state = 3;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}

					if (state == 3)
					{
						// Pass two starts with the same emptiness check on the same input.
						state = 5;
						if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							var6_filter = new seq2218_filter(closure.var1_filter_elements_qname).GetEnumerator();
							state = 4;
						}
					}

					if (state == 4)
					{
						if (var6_filter.MoveNext())
						{
							// Each match in pass two becomes an element with a seq2219_seq_ row
							// bound to the matched ITR6 element.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(
							new seq2219_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var6_filter.Current)));
							pos++;
							return true;
						}
						// Pass two is exhausted, so its filter is released before pass three
						// starts.
						state = 5;
						Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
						var6_filter = null;
					}

					if (state == 5)
					{
						// Setting 0 before the check means an empty input ends the sequence here.
						state = 0;
						if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							var8_filter = new seq2220_filter(closure.var1_filter_elements_qname).GetEnumerator();
							state = 6;
						}
					}

					if (state == 6)
					{
						if (var8_filter.MoveNext())
						{
							// Each match in pass three becomes an element with a seq2221_seq_ row
							// bound to the matched ITR6 element.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(
							new seq2221_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var8_filter.Current)));
							pos++;
							return true;
						}
						// Pass three is done and its filter is released; the state is now final.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
						var8_filter = null;
					}

					// Reached when no pass produced an item in this call; with state 0 every later
					// call returns false at once.
					return false;
				}

				/// <summary>
				/// Releases any filter that is still open, which matters when the caller stops
				/// before the last pass ends.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
				}
			}
		}

		/// <summary>
		/// Selects ITR6 child elements (ITR6 namespace) of the input's first item that have at
		/// least one ScheduleESR child in the Corpmaster namespace; the join uses it for pass one.
		/// </summary>
		private class seq2216_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2216_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns an enumerator that builds its own child enumerator.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq2216_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// State 1 builds the child enumerator, state 2 scans it, and 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2216_filter closure)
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
				/// Builds the child enumerator once, then skips ITR6 elements without ScheduleESR
				/// and returns on each match. The enumerator is kept open so the next call resumes
				/// after the last match.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first item of the input is searched, and any further items are
						// ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}

					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// No candidates are left, so the filter finishes and releases the child
						// enumerator.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}

					return false;
				}

				/// <summary>
				/// Releases the child enumerator when the caller stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		// MapForce seq function: potential multiple return
		private class seq2217_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The row's first attribute, yielded unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Names the attribute that gets the value "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The ITR6 element matched by seq2216_filter; the amount path starts here.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq2217_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call starts a new three-item pass over the stored inputs.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq2217_seq_ closure;
				private int state = 1;

				public Enumerator(seq2217_seq_ closure)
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
				/// Yields the given attribute, the "n" attribute and the amount text, then returns
				/// false; the state advances before each value is computed.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							break;
						case 3:
							state = 0;
							// Reads AmtDebPL under ScheduleESR, DeductionUs35, Section35_2AB and
							// DeductUs35, taking the first match at each level. It goes through
							// the same chain of decimal, integer, unsigned long and double
							// conversions to a whole-number string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDebPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_2AB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Uses the same selection rule as seq2216_filter, an ITR6 child of the input's first item
		/// that has a ScheduleESR child; the join uses it for pass two.
		/// </summary>
		private class seq2218_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2218_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq2218_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq2218_filter closure)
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
				/// Builds the child enumerator once in state 1, then returns each match in state 2,
				/// picking up after the previous match on the next call.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}

					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// Candidates are used up, so the filter finishes and releases the child
						// enumerator.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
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

		// MapForce seq function: potential multiple return
		private class seq2219_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The row's first attribute, the name of the "n" attribute and the ITR6 element
			/// matched in pass two.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2219_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq2219_seq_ closure;
				private int state = 1;

				public Enumerator(seq2219_seq_ closure)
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
				/// Yields three items in order, like the other row sequences, and returns false
				/// afterwards.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							break;
						case 3:
							state = 0;
							// Reads AmtUs35Allowable under ScheduleESR, DeductionUs35,
							// Section35_2AB and DeductUs35, taking the first match at each level,
							// and converts its text to a whole-number string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs35Allowable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_2AB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Uses the same selection rule as the other two filters; the join uses it for pass three.
		/// </summary>
		private class seq2220_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2220_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq2220_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq2220_filter closure)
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
				/// Scans ITR6 children of the input's first item and returns those that have a
				/// ScheduleESR child, one per call.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}

					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// Candidates are used up, so the filter finishes and releases the child
						// enumerator.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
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

		// MapForce seq function: potential multiple return
		private class seq2221_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The row's first attribute, the name of the "n" attribute and the ITR6 element
			/// matched in pass three.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2221_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq2221_seq_ closure;
				private int state = 1;

				public Enumerator(seq2221_seq_ closure)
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
				/// Yields the given attribute, the "n" attribute and the amount, then returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							break;
						case 3:
							state = 0;
							// Reads ExcessAmtOverDebPL under Section35_2AB, which differs from
							// seq2213_seq_ only in that it reads Section35_2AA. It uses the same
							// first-match path and the same chain of conversions.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExcessAmtOverDebPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_2AB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}

				public void Dispose()
				{
				}
			}
		}

		// MapForce seq function: potential multiple return
		private partial class seq2222_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the same nine inputs, with the same types and order, as the fields of
			/// seq2214_seq_.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private System.Collections.IEnumerable var4_filter_elements_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Types.QName var7_create_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;

			/// <summary>
			/// Only stores the inputs; the work happens during enumeration.
			/// </summary>
			public seq2222_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, System.Collections.IEnumerable var4_filter_elements_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator over the stored inputs.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
