/*
 * Produces, through lazily evaluated enumerables nested in the partial mapping class, values taken
 * from Schedule80_IC data in an XML node tree. Each filter class takes a source sequence, walks
 * the ITR6 child elements of that sequence's first item, and yields only the ones that have a
 * Schedule80_IC child. Each seq class keeps an attribute node, a qualified name and a current
 * node, and yields three items in a fixed order: the kept attribute, a new attribute with that
 * name and the boxed value "n", and a string read from one element below Schedule80_IC. Every
 * enumerator is a small state machine driven by an int field, so nothing is computed until
 * MoveNext is called. The filter enumerators hold an inner enumerator that is released either by
 * running to the end or by calling Dispose.
 */
namespace XmlToDataSet {
	using System;
	using System.Xml.Schema;
	using System.Xml.Xsl;
	using Altova.Types;
	using Altova.Mapforce;
	using System.Collections;
	using Altova;
	using Functions = Altova.Functions;


	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3574_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call returns a new enumerator over this instance, so separate loops over the
			/// same sequence keep separate state. Each pass also reads the XML again instead of
			/// reusing earlier results.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Yields three items for the Mizoram element. The position counter and the state field
			/// advance together, so Position reads 1, 2 and 3 after the three successful MoveNext
			/// calls.
			/// </summary>
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3574_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item. The value 0 marks the
				/// end: no case matches it, and MoveNext then returns false.
				/// </summary>
				int state = 1;

				public Enumerator(seq3574_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// This sets state to 0, not 1, so a MoveNext call after Reset finds no matching
				/// case and returns false at once.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far. It is 0 before the first MoveNext call.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Holds whatever the last successful MoveNext stored. Before the first call it is
				/// null.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// The loop runs at most once. Each live state returns from inside the switch. When
				/// state is 0, no case matches, the break after the switch leaves the loop, and the
				/// method returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The first item is the attribute node kept by the closure, passed
							// through as it is.
							current = closure.var1_create_attribute_qname;
							pos ++;
							return true;
						case 2:
							state = 3;
							// A new attribute is built on each pass through this state, using the
							// closure's qualified name and the boxed string "n".
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							pos ++;
							return true;
						case 3:
							state = 0;
							// Reads the first Schedule80_IC child of the current node, then its
							// first DeductInNorthEast child, then its first Mizoram child. The
							// node text is parsed as a decimal, converted to an integer, to an
							// unsigned long, back to a decimal, to a double, and then to a string.
							// For example, text of 1500 keeps the whole value 1500 at each step,
							// and the yielded string is the double form of 1500.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Mizoram", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductInNorthEast", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))));
							pos ++;
							return true;
						}
						// This is reached only when state is 0, so the while (true) loop cannot
						// spin.
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Selects the ITR6 elements that have Schedule80_IC data. Only the first item of the
		/// stored source is used as the parent, and any further items are ignored.
		/// </summary>
		private class seq3575_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// This is the source sequence. Its first item is cast to IMFNode when the enumerator
			/// starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3575_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3575_filter closure;
				int state = 1;
				/// <summary>
				/// The inner enumerator over the ITR6 children. It is created lazily in state 1 and
				/// released in state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3575_filter closure)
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

				/// <summary>
				/// The loop keeps running while state is not 0. This lets state 1 and the rejected
				/// children in state 2 fall through to the next pass without returning.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The parent is found on the first MoveNext, not at construction, so
							// changes to the source before the first call are seen.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// When the ITR6 children run out, control moves to state 3 for
							// clean-up instead of returning false here.
							if (var2_filter_elements_qname.MoveNext() == false)
							{
								state = 3;
								break;
							}
							// A child passes only if it has at least one Schedule80_IC element.
							// Children that fail are skipped, and the loop asks the inner
							// enumerator again.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos ++;
								return true;
							}
							break;
						// The inner enumerator is disposed once, when iteration ends, and the
						// field is cleared. After that, state 0 makes later MoveNext calls return
						// false.
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early still release the inner enumerator. The field is
				/// cleared after disposal so the enumerator no longer holds it.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// The same three-item pattern as the Mizoram sequence, except that the third item is read
		/// from the Meghalaya element.
		/// </summary>
		private class seq3576_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The context node. The Schedule80_IC lookup in state 3 starts from here.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3576_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3576_seq_ closure;
				int state = 1;

				public Enumerator(seq3576_seq_ closure)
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

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos ++;
							return true;
						case 2:
							state = 3;
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							pos ++;
							return true;
						case 3:
							state = 0;
							// The path is Schedule80_IC, then DeductInNorthEast, then Meghalaya,
							// taking the first match at each level. The same parse and conversion
							// chain turns the node text into the yielded string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Meghalaya", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductInNorthEast", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))));
							pos ++;
							return true;
						}
						// Ending here needs state to be 0, which only state 3 sets. So exactly
						// three items are ever yielded.
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// The filter for the Meghalaya sequence. The ITR6 and Schedule80_IC test matches the other
		/// filters.
		/// </summary>
		private class seq3577_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3577_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3577_filter closure;
				int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3577_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// State 1 runs once. It builds the child enumerator from the first
							// source item, then breaks so the loop goes straight on to state 2.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (var2_filter_elements_qname.MoveNext() == false)
							{
								state = 3;
								break;
							}
							// The current ITR6 element is yielded as it is, and pos counts only
							// the accepted ones.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos ++;
								return true;
							}
							break;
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
		/// A three-item sequence whose final value comes from the Nagaland element below
		/// DeductInNorthEast.
		/// </summary>
		private class seq3578_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3578_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3578_seq_ closure;
				int state = 1;

				public Enumerator(seq3578_seq_ closure)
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

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos ++;
							return true;
						case 2:
							state = 3;
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							pos ++;
							return true;
						case 3:
							state = 0;
							// The path is Schedule80_IC, then DeductInNorthEast, then Nagaland.
							// The numeric conversion chain turns the text into the yielded string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Nagaland", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductInNorthEast", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))));
							pos ++;
							return true;
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// The filter paired with the Nagaland sequence. It keeps the ITR6 children of the first
		/// source item that contain Schedule80_IC.
		/// </summary>
		private class seq3579_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3579_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3579_filter closure;
				int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3579_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The inner enumerator is set here and read in state 2. State 2
							// depends on state 1 having run first.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (var2_filter_elements_qname.MoveNext() == false)
							{
								state = 3;
								break;
							}
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos ++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Reached once, after the children are used up. This disposes and
							// clears the enumerator before the final false is returned.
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
		/// A three-item sequence whose final value comes from the Tripura element below
		/// DeductInNorthEast.
		/// </summary>
		private class seq3580_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3580_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3580_seq_ closure;
				int state = 1;

				public Enumerator(seq3580_seq_ closure)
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

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos ++;
							return true;
						case 2:
							state = 3;
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							pos ++;
							return true;
						case 3:
							state = 0;
							// The path is Schedule80_IC, then DeductInNorthEast, then Tripura,
							// taking the first match at each level. The numeric conversion chain
							// produces the yielded string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Tripura", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductInNorthEast", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))));
							pos ++;
							return true;
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// The filter paired with the Tripura sequence. Its logic matches the other filter classes.
		/// </summary>
		private class seq3581_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3581_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3581_filter closure;
				int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3581_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (var2_filter_elements_qname.MoveNext() == false)
							{
								state = 3;
								break;
							}
							// Only ITR6 children that contain a Schedule80_IC element are yielded,
							// and the rest are passed over inside the same MoveNext call.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos ++;
								return true;
							}
							break;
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
		/// A three-item sequence whose final value is the TotDeductInNorthEast total below
		/// DeductInNorthEast.
		/// </summary>
		private class seq3582_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3582_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3582_seq_ closure;
				int state = 1;

				public Enumerator(seq3582_seq_ closure)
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

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos ++;
							return true;
						case 2:
							state = 3;
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							pos ++;
							return true;
						case 3:
							state = 0;
							// The path is Schedule80_IC, then DeductInNorthEast, then
							// TotDeductInNorthEast. It goes through the same decimal, integer,
							// unsigned long, double and string steps as the other seq classes.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotDeductInNorthEast", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductInNorthEast", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))));
							pos ++;
							return true;
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// The filter paired with the TotDeductInNorthEast sequence. It yields qualifying ITR6
		/// children one per MoveNext call.
		/// </summary>
		private class seq3583_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3583_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3583_filter closure;
				int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3583_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The first item of the source is the parent of the ITR6 elements that
							// are filtered.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (var2_filter_elements_qname.MoveNext() == false)
							{
								state = 3;
								break;
							}
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos ++;
								return true;
							}
							break;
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
		/// A three-item sequence whose final value is TotSchedule80_IC, read directly under
		/// Schedule80_IC.
		/// </summary>
		private class seq3584_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3584_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3584_seq_ closure;
				int state = 1;

				public Enumerator(seq3584_seq_ closure)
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

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos ++;
							return true;
						case 2:
							state = 3;
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							pos ++;
							return true;
						case 3:
							state = 0;
							// This path has two levels, not three: the first Schedule80_IC child
							// of the current node, then its first TotSchedule80_IC child. The
							// numeric conversion chain then turns the node text into the yielded
							// string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotSchedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))));
							pos ++;
							return true;
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		private partial class seq3585_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// State kept by this partial class: three qualified names, fifteen attribute nodes
			/// (var4 to var18), one sequence and a fourth qualified name.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Types.QName var3_create_qname;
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
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			/// <summary>
			/// This is the only field typed as a sequence rather than a single node or name.
			/// </summary>
			private System.Collections.IEnumerable var19_filter_elements_qname;
			private Altova.Types.QName var20_create_qname;
		}
	}
}
