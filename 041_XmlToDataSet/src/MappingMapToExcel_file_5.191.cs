/*
 * Builds lazily evaluated sequences over an XML node tree, selecting ITR5 elements and reading
 * values from beneath their PARTA_OI element. Filter classes come in pairs: the inner one
 * (seq2212_filter, seq2215_filter, seq2218_filter) yields ITR5 children of the first input item
 * that have a PARTA_OI child. The outer one (seq2211_filter, seq2214_filter, seq2217_filter)
 * enumerates its partner over the same captured input and keeps only candidates whose first
 * PARTA_OI holds MethodOfValClgStk. The seq2213_seq_, seq2216_seq_, seq2219_seq_ and seq2221_seq_
 * classes each yield three items: two nodes, then one string read from under a given node's
 * PARTA_OI. Enumerators are state machines driven by MoveNext that do no work before the first
 * call; filter enumerators hold an inner enumerator, which the end of MoveNext or Dispose
 * releases.
 */
using System.Collections;
using Altova.Mapforce;
using Altova;
using Altova.Types;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		private partial class seq2211_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// States run 1 (open the inner seq2212_filter enumerator), 2 (pull and test
				/// candidates), 3 (release and end), then 0. The while loop lets a state that only
				/// breaks fall straight into the next state within the same call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The inner enumerator is opened on the first MoveNext, not at
							// construction, so building this sequence costs nothing until it is
							// consumed.
							var2_filter = new MappingMapToExcel_file_5.seq2212_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							// var2_filter keeps its position between calls, so returning from
							// inside this loop leaves state at 2 and the next call resumes with
							// the following candidate.
							while (var2_filter.MoveNext())
							{
								// Only the first PARTA_OI of the candidate is inspected. If
								// MethodOfValClgStk sits only under a later PARTA_OI, the
								// candidate is dropped.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							// Breaking here rather than returning lets the loop run state 3 in
							// this same call, so the caller gets false and cleanup happens
							// together.
							state = 3;
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					// Reached only when MoveNext is called with state already 0, after the end was
					// reported or after Reset.
					return false;
				}

				/// <summary>
				/// Covers a caller that stops before the end. After a normal finish, state 3 has
				/// already nulled var2_filter.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Yields every ITR5 child of the first item of the captured input that has a PARTA_OI
		/// child, in the order FilterElements returns them.
		/// </summary>
		private class seq2212_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Counts items yielded so far, so Position is 1 after the first successful
				/// MoveNext.
				/// </summary>
				private int pos = 0;

				private MappingMapToExcel_file_5.seq2212_filter closure;

				private IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// 1 means not started, 2 means iterating candidates, 3 means exhausted and
				/// awaiting cleanup, and 0 means finished.
				/// </summary>
				private int state = 1;

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Setting state to 0 makes later MoveNext calls return false at once rather than
				/// restart. Only pos goes back to 0, and var2_filter_elements_qname is left as is.
				/// </summary>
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

				public Enumerator(MappingMapToExcel_file_5.seq2212_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Same three-step machine as the outer filter, but its candidates come straight
				/// from FilterElements instead of another filter class.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first item of the captured sequence is looked at, so any
							// further items in var1_filter_elements_qname contribute no ITR5
							// elements.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// The test is presence only: one PARTA_OI child is enough, and its
								// content is not examined here.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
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
							// The finished candidate enumerator is released and the reference is
							// dropped, so a later Dispose call has nothing left to release.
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

			/// <summary>
			/// Stored as given and not evaluated here, so each enumeration reads the sequence at
			/// the time MoveNext first runs.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq2212_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call builds a fresh enumerator with its own state and position, so two
			/// enumerations of the same instance do not interfere.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2212_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// Three-item sequence: the two supplied nodes in order, then the text of ValFinishedGoods
		/// found by walking PARTA_OI and MethodOfValClgStk from var3_current.
		/// </summary>
		private class seq2213_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private MappingMapToExcel_file_5.seq2213_seq_ closure;

				private int state = 1;

				public object Current
				{
					get
					{
						return current;
					}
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

				public Enumerator(MappingMapToExcel_file_5.seq2213_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Returns true three times, then false. Case 3 sets state to 0 before returning,
				/// so a fourth call skips the while loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The supplied node is yielded as is, with no copy or conversion.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Walks first PARTA_OI, then its first MethodOfValClgStk, then its
							// first ValFinishedGoods, and turns that node into a string. The walk
							// runs only on the third MoveNext, not when the sequence is built.
							current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ValFinishedGoods", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}

			private IMFNode var1_create_attribute_qname;

			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The node the third item is read from. The two nodes before it are only passed
			/// through.
			/// </summary>
			private IMFNode var3_current;

			public seq2213_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2213_seq_.Enumerator(this);
			}
		}

		/// <summary>
		/// Outer filter over seq2215_filter. It keeps the ITR5 candidates whose first PARTA_OI
		/// contains MethodOfValClgStk.
		/// </summary>
		private class seq2214_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private MappingMapToExcel_file_5.seq2214_filter closure;

				private IEnumerator var2_filter;

				private int state = 1;

				public object Current
				{
					get
					{
						return current;
					}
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

				public Enumerator(MappingMapToExcel_file_5.seq2214_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The inner filter receives the same captured sequence, so both levels
							// start from the first item of var1_filter_elements_qname.
							var2_filter = new MappingMapToExcel_file_5.seq2215_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext())
							{
								// This is the second condition on top of the inner filter's
								// PARTA_OI check. A candidate must pass both to be yielded.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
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
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner seq2215_filter enumerator if enumeration stops early, for
				/// example when the consumer takes only the first match.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			/// <summary>
			/// Passed unchanged to seq2215_filter on the first MoveNext. This class does not read
			/// it directly.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq2214_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2214_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// Inner half of the seq2214_filter pair. It yields ITR5 children of the first input item
		/// that have a PARTA_OI child.
		/// </summary>
		private class seq2215_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private MappingMapToExcel_file_5.seq2215_filter closure;

				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public object Current
				{
					get
					{
						return current;
					}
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

				public Enumerator(MappingMapToExcel_file_5.seq2215_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The ITR5 candidates are taken from below the first item of the
							// captured sequence. Later items are ignored.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// Candidates without any PARTA_OI child are skipped silently and
								// do not advance pos.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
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

			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// The sequence is only stored here. Nothing is evaluated until GetEnumerator and
			/// MoveNext run.
			/// </summary>
			public seq2215_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2215_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// Three-item sequence like seq2213_seq_, but the third item is the text of
		/// ChngStockValMetFlg under the first MethodOfValClgStk.
		/// </summary>
		private class seq2216_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private MappingMapToExcel_file_5.seq2216_seq_ closure;

				private int state = 1;

				public object Current
				{
					get
					{
						return current;
					}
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

				public Enumerator(MappingMapToExcel_file_5.seq2216_seq_ closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Same walk as in seq2213_seq_, reaching ChngStockValMetFlg instead of
							// ValFinishedGoods. The string is taken from the node without any
							// numeric conversion.
							current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ChngStockValMetFlg", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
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

			/// <summary>
			/// Yielded first, before any value is read from var3_current.
			/// </summary>
			private IMFNode var1_create_attribute_qname;

			private IMFNode var2_create_attribute_qname;

			private IMFNode var3_current;

			public seq2216_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2216_seq_.Enumerator(this);
			}
		}

		/// <summary>
		/// Outer filter paired with seq2218_filter, applying the same MethodOfValClgStk test to its
		/// candidates.
		/// </summary>
		private class seq2217_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private MappingMapToExcel_file_5.seq2217_filter closure;

				private IEnumerator var2_filter;

				private int state = 1;

				public object Current
				{
					get
					{
						return current;
					}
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

				public Enumerator(MappingMapToExcel_file_5.seq2217_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Building seq2218_filter here is deferred to the first MoveNext, like
							// the other outer filters.
							var2_filter = new MappingMapToExcel_file_5.seq2218_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext())
							{
								// A candidate that matched the inner filter's PARTA_OI test still
								// fails here if its first PARTA_OI lacks MethodOfValClgStk.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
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
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					// Releases whatever inner enumerator is still open and clears the field.
					var2_filter = null;
				}
			}

			private IEnumerable var1_filter_elements_qname;

			public seq2217_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2217_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// Inner filter for seq2217_filter, with the same ITR5 and PARTA_OI selection as
		/// seq2212_filter.
		/// </summary>
		private class seq2218_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private MappingMapToExcel_file_5.seq2218_filter closure;

				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public object Current
				{
					get
					{
						return current;
					}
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

				public Enumerator(MappingMapToExcel_file_5.seq2218_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Opened lazily; if enumeration stops before this state, no
							// FilterElements call is made at all.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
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

			private IEnumerable var1_filter_elements_qname;

			public seq2218_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2218_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// Three-item sequence: a supplied node, a new attribute with value "n", then EffectOnPL
		/// read as a number and written back as a string.
		/// </summary>
		private class seq2219_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private MappingMapToExcel_file_5.seq2219_seq_ closure;

				private int state = 1;

				public object Current
				{
					get
					{
						return current;
					}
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

				public Enumerator(MappingMapToExcel_file_5.seq2219_seq_ closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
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
							// A new attribute named by var2_create_qname with the boxed string "n"
							// is built on every enumeration, so two enumerations yield two
							// separate attribute objects.
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The EffectOnPL text is parsed as decimal, passed through
							// DecimalToInteger, then to long, back to decimal, to double and
							// finally to string. The emitted value therefore comes from a whole
							// number. For example, text "2500" reaches the output as the double
							// 2500 formatted by DoubleToString.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("EffectOnPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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

			private IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Only the name is stored; the attribute built from it is created in MoveNext.
			/// </summary>
			private QName var2_create_qname;

			private IMFNode var3_current;

			public seq2219_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2219_seq_.Enumerator(this);
			}
		}

		/// <summary>
		/// Yields ITR5 children of the first captured item that have a PARTA_OI child. No outer
		/// filter here adds the MethodOfValClgStk test.
		/// </summary>
		private class seq2220_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private MappingMapToExcel_file_5.seq2220_filter closure;

				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public object Current
				{
					get
					{
						return current;
					}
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

				public Enumerator(MappingMapToExcel_file_5.seq2220_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Candidates come from the first item of var1_filter_elements_qname
							// only.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// Presence of PARTA_OI is the only test applied to each ITR5
								// candidate.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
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
					// Also runs when enumeration ended normally, by which point the field is
					// already null.
					var2_filter_elements_qname = null;
				}
			}

			private IEnumerable var1_filter_elements_qname;

			public seq2220_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2220_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// Three-item sequence like seq2219_seq_, but its third value is Section28Items under
		/// NoCredToPLAmt, sent through an unsigned long instead of a signed one.
		/// </summary>
		private class seq2221_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private MappingMapToExcel_file_5.seq2221_seq_ closure;

				private int state = 1;

				public object Current
				{
					get
					{
						return current;
					}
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

				public Enumerator(MappingMapToExcel_file_5.seq2221_seq_ closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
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
							// The second item again pairs the supplied QName with the boxed value
							// "n", giving an attribute distinct from the node passed as var1.
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Reaches PARTA_OI, then its first NoCredToPLAmt, then its first
							// Section28Items. The text goes decimal, integer, unsigned long,
							// decimal, double, string, so the output is an unsigned whole number.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Section28Items", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("NoCredToPLAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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

			private IMFNode var1_create_attribute_qname;

			private QName var2_create_qname;

			/// <summary>
			/// The third item is read from beneath this node's PARTA_OI.
			/// </summary>
			private IMFNode var3_current;

			public seq2221_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2221_seq_.Enumerator(this);
			}
		}

		/// <summary>
		/// Same selection as seq2220_filter: ITR5 children of the first captured item that carry
		/// PARTA_OI.
		/// </summary>
		private class seq2222_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private MappingMapToExcel_file_5.seq2222_filter closure;

				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public object Current
				{
					get
					{
						return current;
					}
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

				public Enumerator(MappingMapToExcel_file_5.seq2222_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Evaluated once, on the first MoveNext. Later calls resume the same
							// candidate enumerator.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// Yields the ITR5 element itself, not the PARTA_OI child that
								// qualified it.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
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
					// Clears the reference after releasing it, so the enumerator holds no node
					// sequence once disposed.
					var2_filter_elements_qname = null;
				}
			}

			private IEnumerable var1_filter_elements_qname;

			public seq2222_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2222_filter.Enumerator(this);
			}
		}

		private partial class seq2223_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private MappingMapToExcel_file_5.seq2223_seq_ closure;

				/// <summary>
				/// Starts at 1, as in the other enumerators, so the first MoveNext begins the
				/// sequence from its first item.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Keeps a reference to the owning sequence, so the enumerator reads the fields
				/// stored on it.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_5.seq2223_seq_ closure)
				{
					this.closure = closure;
				}
			}

			private IMFNode var1_create_attribute_qname;

			private QName var2_create_qname;

			/// <summary>
			/// The node from which this sequence's computed value is read.
			/// </summary>
			private IMFNode var3_current;

			/// <summary>
			/// Only stores the three arguments; no attribute is created and no node is read at
			/// construction.
			/// </summary>
			public seq2223_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				// A new enumerator per call, so each enumeration starts again from state 1.
				return new MappingMapToExcel_file_5.seq2223_seq_.Enumerator(this);
			}
		}
	}
}
