/*
 * Lazily builds the nodes of a Section35_1_iii output element from an ITR5 input tree, using
 * enumerator classes that each run as a small state machine. The _filter enumerators take the
 * first item of an input sequence, walk its ITR5 child elements and pass on only those that have a
 * ScheduleESR child. seq3177_seq_, seq3179_seq_ and seq3181_seq_ each yield three items: two
 * attributes and one text value read from a path under ScheduleESR. seq3182_seq_ yields the outer
 * element's content, and its last item is an element filled by seq3183_join, which runs three
 * filter-and-build phases in order over the same input. Nothing is computed until MoveNext is
 * called; each MoveNext resumes from the int state field, and state 0 means finished.
 */
using System.Collections;
using Altova.Mapforce;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq3176_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Lazily yields those ITR5 children of the first item in the closure's sequence that
			/// have at least one ScheduleESR child. State 1 opens the inner walk, state 2 tests one
			/// candidate per pass, and state 3 releases the inner enumerator and ends the sequence.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so that the first MoveNext opens the inner enumerator; 0 means
				/// exhausted and makes MoveNext return false.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Holds the last yielded node; it is only meaningful after MoveNext has returned
				/// true.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far and is exposed as Position, so it is 1 after the
				/// first match.
				/// </summary>
				private int pos;
				private seq3176_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR5 children. It is created in state 1 and set back
				/// to null in state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3176_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// Setting state to 0 does not rewind. After Reset, MoveNext returns false at
					// once, so walking the sequence again needs a new enumerator.
					state = 0;
					pos = 0;
				}

				public int Position {	get { return pos; } }

				public object Current {	get { return current; } }

				public bool MoveNext()
				{
					// The loop lets one state hand over to another without returning. Every path
					// either returns true with a new current value or reaches state 0.
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// Only the first item of the closure's sequence is searched, and
								// its children are filtered by the name ITR5 in that namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							goto case 2;
							}
							case 2:
							{
								// Stays at 2 so that the next MoveNext resumes by testing the
								// following ITR5 child.
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								goto case 3;
								// A candidate without any ScheduleESR child is skipped by jumping
								// back to test the next one. For example, children A (with
								// ScheduleESR), B (without) and C (with) yield A and then C, with
								// Position 1 and then 2.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))
								goto case 2;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Releases the inner enumerator as soon as it runs out, rather
								// than keeping it until Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
							break;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Frees the inner enumerator when a caller stops early; after a normal end the
				/// field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Captures a ready-made attribute node, a QName and a context node. It yields three items
		/// in order: that attribute, a new attribute with the QName and value "n", and the AmtDebPL
		/// text found under the context node, converted to a number string.
		/// </summary>
		private class seq3177_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the value path starts, through its ScheduleESR child.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3177_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator that starts at state 1, so calling
				// GetEnumerator again is the way to walk the sequence again.
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Steps 1 to 3 each yield one item, and the state becomes 0 after the third.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq3177_seq_ closure;

				public Enumerator(seq3177_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {	get { return pos; } }

				public object Current {	get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// Yields the node passed to the constructor as it is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// A new attribute is built every time an enumerator reaches this
								// step.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								// State is set to 0 before the value is computed, so the next call
								// ends the sequence, and the enumerator is already finished if the
								// conversion throws.
								state = 0;
								// Follows ScheduleESR, DeductionUs35, Section35_1_ii, DeductUs35
								// and then AmtDebPL, taking only the first match at each level. It
								// reads that element's text, parses it as a decimal and passes it
								// through integer, unsigned long, decimal and double before
								// turning it back into text. A whole value such as 5000 keeps the
								// value 5000 through every step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDebPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_ii", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Applies the same filtering as the enumerator of seq3176_filter: it keeps the ITR5
		/// children of the captured sequence's first item that have a ScheduleESR child.
		/// </summary>
		private class seq3178_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3178_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Returns a new enumerator on each call, so the captured sequence is searched
				// again each time.
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3178_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3178_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {	get { return pos; } }

				public object Current {	get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// Looks at the first input item only, and only at its children
								// named ITR5.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							goto case 2;
							}
							case 2:
							{
								// Stays at 2 so that a rejected or yielded candidate is followed
								// by the next ITR5 child.
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								goto case 3;
								// Children without a ScheduleESR element are passed over and never
								// counted in pos.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))
								goto case 2;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Releases the exhausted inner enumerator at once and marks the
								// sequence as finished.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
							break;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Needed when enumeration stops before state 3 runs, because the inner enumerator
				/// is still open then.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields the same three-item shape as seq3177_seq_: the given attribute, a new "n"
		/// attribute, and a value read from AmtUs35Allowable under the same ScheduleESR path.
		/// </summary>
		private class seq3179_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node whose first ScheduleESR child starts the value path.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3179_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3179_seq_ closure;

				public Enumerator(seq3179_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {	get { return pos; } }

				public object Current {	get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// The first item is the attribute handed in by the caller,
								// unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The second item is a new attribute built from the captured QName
								// with the fixed value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								// Finishes after this third item, so later MoveNext calls return
								// false.
								state = 0;
								// Uses the same conversion chain as seq3177_seq_ and the same path
								// down to DeductUs35; only the last element name,
								// AmtUs35Allowable, differs.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs35Allowable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_ii", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		}

		/// <summary>
		/// Uses the same ITR5-with-ScheduleESR filter as seq3178_filter over its captured sequence.
		/// </summary>
		private class seq3180_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3180_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3180_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3180_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {	get { return pos; } }

				public object Current {	get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// Opens the walk over the ITR5 children of the first input item on
								// the first MoveNext only.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							goto case 2;
							}
							case 2:
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								goto case 3;
								// Passes on a candidate only when it has at least one ScheduleESR
								// child.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))
								goto case 2;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The inner enumerator is released when the last candidate has
								// been tested.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
							break;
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
		}

		/// <summary>
		/// Yields the given attribute, a new "n" attribute, and a value read from
		/// ExcessAmtOverDebPL under the DeductUs35 path.
		/// </summary>
		private class seq3181_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3181_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3181_seq_ closure;

				public Enumerator(seq3181_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {	get { return pos; } }

				public object Current {	get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// Item one is the attribute node passed in.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// Item two is a fresh attribute with value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Item three uses the same first-match path and numeric conversion
								// as the other seq_ classes, ending at ExcessAmtOverDebPL.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExcessAmtOverDebPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_ii", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		}

		/// <summary>
		/// Yields four items: an attribute made from var1_create_qname with the value
		/// "Section35_1_iii", two prebuilt elements, and a new element named by var4_create_qname
		/// whose children come from seq3183_join.
		/// </summary>
		private class seq3182_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Input sequence that is not read here but only handed on to seq3183_join.
			/// </summary>
			private System.Collections.IEnumerable var5_filter_elements_qname;
			private Altova.Types.QName var6_create_qname;
			/// <summary>
			/// This field and the ones below it are passed through unchanged to seq3183_join in
			/// step 4.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Types.QName var8_create_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;

			public seq3182_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, System.Collections.IEnumerable var5_filter_elements_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Types.QName var8_create_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_filter_elements_qname = var5_filter_elements_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_qname = var8_create_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3182_seq_ closure;

				public Enumerator(seq3182_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {	get { return pos; } }

				public object Current {	get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// The first item is the attribute that carries the fixed value
								// "Section35_1_iii".
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Section35_1_iii"));
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The two prebuilt elements are yielded in constructor order, var2
								// and then var3.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 4;
								current = closure.var3_create_element_qname;
								pos++;
								return true;
							}
							case 4:
							{
								// Step 4 is the last one, so the state becomes 0 before the
								// element is built.
								state = 0;
								// Passes the remaining six captured values to seq3183_join, whose
								// items become the new element's children.
								current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3183_join(closure.var5_filter_elements_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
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
		}

		/// <summary>
		/// Joins three phases over the same input. Phase 1 (states 1 to 4) builds an element for
		/// each item from seq3184_filter with seq3185_seq_ content, phase 2 (states 6 to 9) uses
		/// seq3186_filter and seq3187_seq_, and phase 3 (states 11 to 14) uses seq3188_filter and
		/// seq3189_seq_. All three phases name their elements with var3_create_qname and pass
		/// var5_create_qname, but each passes a different attribute node.
		/// </summary>
		private class seq3183_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input shared by all three phases; it is checked for items before each phase
			/// starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;

			public seq3183_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3183_join closure;
				/// <summary>
				/// Each phase has its own enumerator, and each is set to null when its phase ends.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;

				public Enumerator(seq3183_join closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {	get { return pos; } }

				public object Current {	get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// An empty input skips this phase without creating a filter.
								// Because every phase tests the same sequence, an empty input
								// makes the first MoveNext return false with no items.
								state = 3;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								goto case 6;
								// Phase 1's filter yields the ITR5 nodes that will become the
								// context of each built element.
								var2_filter = new seq3184_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 3;
							}
							case 3:
							{
								state = 3;
								if (!var2_filter.MoveNext())
								goto case 4;
								// Each match yields one new element, and the match itself becomes
								// the context node passed to seq3185_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3185_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var2_filter.Current)));
								pos++;
								return true;
							}
							case 4:
							{
								state = 6;
								// Closes phase 1's enumerator before phase 2 starts, so at most
								// one phase enumerator is open at a time.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
							goto case 6;
							}
							case 6:
							{
								state = 8;
								// Phase 2 repeats the emptiness test on the same input before
								// opening its own filter.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								goto case 11;
								var6_filter = new seq3186_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 8;
							}
							case 8:
							{
								state = 8;
								if (!var6_filter.MoveNext())
								goto case 9;
								// Phase 2 elements differ from phase 1 elements only in the
								// attribute node and the seq_ class that builds their content.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3187_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var6_filter.Current)));
								pos++;
								return true;
							}
							case 9:
							{
								state = 11;
								// Releases phase 2's enumerator before moving on to the last
								// phase.
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
							goto case 11;
							}
							case 11:
							{
								state = 13;
								// In the last phase an empty input returns false directly instead
								// of going through state 14.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 0;
									return false;
								}
								var8_filter = new seq3188_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 13;
							}
							case 13:
							{
								state = 13;
								if (!var8_filter.MoveNext())
								goto case 14;
								// Phase 3 builds its elements with var9_create_attribute_qname as
								// the first child.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3189_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var8_filter.Current)));
								pos++;
								return true;
							}
							case 14:
							{
								state = 0;
								// After the last phase closes, the state becomes 0, so every later
								// MoveNext returns false.
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
							break;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases whichever phase enumerators are still open when a caller stops early;
				/// finished phases have already set theirs to null.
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
		/// Supplies phase 1 of seq3183_join: the ITR5 children of the first input item that have a
		/// ScheduleESR child.
		/// </summary>
		private class seq3184_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3184_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3184_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3184_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {	get { return pos; } }

				public object Current {	get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// The search covers only the first item of the captured sequence.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							goto case 2;
							}
							case 2:
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								goto case 3;
								// Rejects candidates that have no ScheduleESR child by testing the
								// next one within the same call.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))
								goto case 2;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Releases the inner walk once every candidate has been tested.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
							break;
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
		}

		private partial class seq3185_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The given attribute node that the enumerator yields first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// QName used for the "n"-style attribute that is built on each walk.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from the matching ITR5 child, from which the value path is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3185_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first item; 0 marks the end.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq3185_seq_ closure;

				public Enumerator(seq3185_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// Like the other enumerators here, Reset ends the sequence instead of
					// restarting it.
					state = 0;
					pos = 0;
				}

				public int Position {	get { return pos; } }

				public object Current {	get { return current; } }
			}
		}
	}
}
