/*
 * Builds lazily evaluated node sequences for Altova MapForce mapping code. There are two kinds:
 * filter sequences that pick ITR3 elements out of the first node of an input collection, and
 * three-item sequences that yield an attribute node, a new attribute with the value "n", and a
 * number read from a nested element path. Each sequence class stores its constructor arguments and
 * returns a fresh Enumerator on every GetEnumerator call. The enumerators are state machines:
 * state 1 sets up, state 2 yields, state 3 cleans up and state 0 means finished. Filters come in
 * pairs: seq856, seq859, seq862 and seq865 keep ITR3 elements that have a ScheduleOS child. Each
 * of seq855, seq858, seq861 and seq864 wraps one of these and keeps only elements whose first
 * ScheduleOS holds a given child element.
 */
#pragma warning disable 1591
#pragma warning disable 168
namespace XmlToDataSet
{

	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq855_filter : global::System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				/// <summary>
				/// Counts the items this enumerator has returned. It reads 0 before the first
				/// successful MoveNext and afterwards equals the 1-based index of Current among the
				/// yielded items. Inner items that fail the test are not counted.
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
				/// Advances to the next ITR3 element from the inner seq856 filter whose first
				/// ScheduleOS child contains an IncOthThanOwnRaceHorse element. Nothing is
				/// evaluated before the first call, because the inner enumerator is built here
				/// rather than when this enumerator is created.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets one call pass through several states. States 1 and 3 only
					// change state and break, so the switch runs again in the same call until an
					// item is returned or state reaches 0.
					while (state != 0)
					{
						switch (state)
						{
							// Runs once per enumeration. The state moves to 2 before the inner
							// enumerator is built, so the next pass of the loop starts scanning at
							// once.
							case 1:
								state = 2;
								// Wraps the same input collection in seq856, so this filter only
								// sees ITR3 elements that already have a ScheduleOS child.
								var2_filter = new seq856_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// Returning true from inside this loop leaves state at 2. The next
								// call therefore resumes here and continues with the inner item
								// after the one just yielded.
								while (var2_filter.MoveNext())
								{
									// Only the first ScheduleOS child of the candidate is tested
									// for an IncOthThanOwnRaceHorse child. For example, an ITR3
									// with two ScheduleOS children, where only the second holds
									// IncOthThanOwnRaceHorse, is skipped.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										// Current becomes the ITR3 node itself, not the ScheduleOS
										// or IncOthThanOwnRaceHorse node found by the test.
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// Reached once the inner sequence is exhausted. The next pass of
								// the outer loop then runs the cleanup in state 3 within the same
								// call.
								state = 3;
								break;
							case 3:
								state = 0;
								// The inner enumerator is released as soon as it runs dry, so a
								// caller that reads to the end gets it disposed even without
								// calling Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								// With state now 0, every later call skips the loop and falls
								// through to return false.
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when the caller stops before the end. The state
				/// field is left unchanged.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Yields the ITR3 children of the first node in the input collection that contain at least
		/// one ScheduleOS element. Only the first input node is examined, so later nodes in
		/// var1_filter_elements_qname never contribute.
		/// </summary>
		private class seq856_filter : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Source collection stored by the constructor. It is read each time an enumerator
			/// reaches state 1, not when the sequence is built.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq856_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns an independent Enumerator over this object's stored collection, so
			/// two enumerations of one sequence keep separate state and positions.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				private int pos;
				private seq856_filter closure;
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext does the setup. The value 2 means
				/// scanning, 3 means cleanup pending and 0 means finished.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Only stores the owning sequence; no elements are looked at until MoveNext.
				/// </summary>
				public Enumerator(seq856_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0 rather than 1, so after Reset MoveNext returns false at once
				/// instead of starting over. pos goes back to 0.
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

				/// <summary>
				/// Holds the last item yielded and is not cleared at the end. After MoveNext
				/// returns false it still returns the last match, or null if nothing matched.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Takes the first node of the stored collection and enumerates its
								// ITR3 children, matched by local name and namespace. This happens
								// on the first MoveNext.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Keeps an ITR3 element only if it has at least one ScheduleOS
									// child. The outer filters take the first ScheduleOS of each
									// result, so that lookup always has an element to find.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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
								// The ITR3 child enumerator is disposed as soon as it is
								// exhausted, the same as the cleanup in seq855.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers enumerations abandoned while still in state 2.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields exactly three items in order: the attribute node passed in, a new attribute named
		/// by var2_create_qname with the value "n", and the Expenses amount found under
		/// var3_current, as a string.
		/// </summary>
		private class seq857_seq_ : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built for the second item; that attribute's value is always
			/// the text "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the Expenses path is read. Nothing is read from it until the
			/// third MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq857_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Every enumeration rebuilds the second and third items from the stored fields, so
			/// changes to the document under var3_current between enumerations show up in the third
			/// item.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				private int pos;
				private seq857_seq_ closure;
				private int state = 1;

				public Enumerator(seq857_seq_ closure)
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
				/// No outer loop is needed, because every state yields exactly one item. After
				/// state 3 the state is 0, and the final return false ends the sequence after three
				/// items.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							// The first item is the stored node, not a copy made by this
							// enumerator.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The attribute is built when this step runs, not in the constructor.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows the first ScheduleOS, its first IncOthThanOwnRaceHorse, that
							// element's first Deductions and then its first Expenses, and takes
							// that element's text. The text is parsed as a decimal, passed through
							// DecimalToInteger and an unsigned 64-bit value, then turned back into
							// a decimal, a double and finally a string. For example, the text
							// "500" gives decimal 500, ulong 500 and double 500, and the string
							// form of that double is yielded.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Expenses", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Deductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
					// Reached only when state is 0, that is after the third item or after Reset.
					return false;
				}

				/// <summary>
				/// Empty because this enumerator owns no inner enumerator. The element lookups in
				/// state 3 finish within that single call.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same shape as seq855: it wraps seq859 and keeps ITR3 elements whose first ScheduleOS
		/// contains IncOthThanOwnRaceHorse.
		/// </summary>
		private class seq858_filter : global::System.Collections.IEnumerable
		{
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq858_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				private int pos;
				private seq858_filter closure;
				private global::System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq858_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// seq859 performs the same ITR3-with-ScheduleOS step as seq856, so
								// this chain and the seq855 chain see the same candidates.
								var2_filter = new seq859_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// The test matches the one in seq855 exactly, so for the same
									// input collection both filters yield the same elements in the
									// same order.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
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

		/// <summary>
		/// Same logic as seq856: it yields the ITR3 children of the input's first node that have a
		/// ScheduleOS child. In the code shown, it is used only by seq858.
		/// </summary>
		private class seq859_filter : global::System.Collections.IEnumerable
		{
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq859_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				private int pos;
				private seq859_filter closure;
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq859_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first node of the collection is fetched on every new
								// enumeration, so a collection that changes between enumerations
								// can give different ITR3 candidates.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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

		/// <summary>
		/// Same three-item layout as seq857, but the third item is the Depreciation value under
		/// Deductions instead of Expenses.
		/// </summary>
		private class seq860_seq_ : global::System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq860_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				private int pos;
				private seq860_seq_ closure;
				private int state = 1;

				public Enumerator(seq860_seq_ closure)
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

				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The path is ScheduleOS, then IncOthThanOwnRaceHorse, Deductions and
							// Depreciation, taking the first match at each level. The text then
							// goes through the same unsigned 64-bit conversion chain as in seq857.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Depreciation", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Deductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Wraps seq862 and keeps ITR3 elements whose first ScheduleOS has a WinLottRacePuzz child.
		/// </summary>
		private class seq861_filter : global::System.Collections.IEnumerable
		{
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq861_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				private int pos;
				private seq861_filter closure;
				private global::System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq861_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter = new seq862_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Only the presence of WinLottRacePuzz is tested here; its
									// content is not read.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WinLottRacePuzz", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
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

		/// <summary>
		/// The ITR3-with-ScheduleOS stage that feeds seq861, with the same logic as seq856.
		/// </summary>
		private class seq862_filter : global::System.Collections.IEnumerable
		{
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq862_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				private int pos;
				private seq862_filter closure;
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq862_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Built lazily on the first MoveNext, like the other inner
								// filters. Creating a seq861 enumerator therefore touches no nodes
								// until it is advanced.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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

		/// <summary>
		/// Three items like seq857, except that the third item is the text of WinLottRacePuzz
		/// itself, only two levels under var3_current, and the conversion uses a signed 64-bit
		/// value.
		/// </summary>
		private class seq863_seq_ : global::System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq863_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				private int pos;
				private seq863_seq_ closure;
				private int state = 1;

				public Enumerator(seq863_seq_ closure)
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

				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The path is the first ScheduleOS, then its first WinLottRacePuzz,
							// whose own text is parsed. Unlike the other seq_ classes here, the
							// integer passes through DecimalToLong and LongToDecimal. That signed
							// type can hold a negative whole number such as -20, which the
							// unsigned ulong steps in seq857 cannot represent.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WinLottRacePuzz", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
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
		/// Wraps seq865 and keeps ITR3 elements whose first ScheduleOS has an IncFromOwnHorse
		/// child.
		/// </summary>
		private class seq864_filter : global::System.Collections.IEnumerable
		{
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq864_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				private int pos;
				private seq864_filter closure;
				private global::System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq864_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter = new seq865_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// The IncFromOwnHorse lookup sits directly under the first
									// ScheduleOS, the same level as the IncOthThanOwnRaceHorse
									// test in seq855.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOwnHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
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

		/// <summary>
		/// The inner stage for seq864, with the same logic as seq856.
		/// </summary>
		private class seq865_filter : global::System.Collections.IEnumerable
		{
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq865_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				private int pos;
				private seq865_filter closure;
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq865_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// ITR3 children are matched in their own namespace, while the
								// ScheduleOS test below uses a different namespace, so both names
								// must match exactly for an element to pass.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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

		/// <summary>
		/// Three items like seq857, with the third item read from Receipts under IncFromOwnHorse.
		/// </summary>
		private class seq866_seq_ : global::System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq866_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				private int pos;
				private seq866_seq_ closure;
				private int state = 1;

				public Enumerator(seq866_seq_ closure)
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

				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The path is ScheduleOS, then IncFromOwnHorse, then Receipts, three
							// levels deep, taking the first match at each level. The text is
							// converted through the unsigned chain used in seq857, so text "1200"
							// ends as the string form of the double 1200.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Receipts", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOwnHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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

		private partial class seq867_filter : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Input collection stored for the Enumerator that GetEnumerator creates.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq867_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new Enumerator over this instance on each call, so repeated enumerations
			/// do not share position or state.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}

}
