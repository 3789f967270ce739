/*
 * Produces lazy sequences over ITR4S XML elements. The filter classes (seq163, seq169, seq170)
 * yield only those ITR4S children of the source's first node whose first ITR4S_IncomeDeductions
 * child contains a required element. The _seq_ classes from seq164 to seq172 yield three items: a
 * caller-supplied attribute node, a new attribute whose value is the string n, and one amount from
 * the input turned into a whole-number string. The enumerators from seq163 to seq172 are state
 * machines (1 setup, 2 scan or yield, 3 cleanup, 0 finished). Nothing is read until MoveNext runs.
 * Filters compose by nesting, as seq169 wraps seq170.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Web;
using Altova;
using Altova.Functions;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4S : TraceProvider
	{
		private partial class seq162_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				/// <summary>
				/// Releases every inner enumerator the join holds and clears each field, so a
				/// disposed enumerator keeps no reference to them.
				/// </summary>
				public void Dispose()
				{
					// The enumerators are released one per line in a fixed sequence; any new inner
					// enumerator field needs its own line here, or it is not released on disposal.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname); var6_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname); var8_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname); var10_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname); var12_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname); var16_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname); var18_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname); var20_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter_elements_qname); var22_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter); var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter); var26_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter_elements_qname); var28_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter); var30_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter); var32_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var34_filter); var34_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var36_filter); var36_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var38_filter_elements_qname); var38_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var40_filter); var40_filter = null;
				}
			}
		}

		/// <summary>
		/// Yields, in input order, the ITR4S children of the source's first node whose first
		/// ITR4S_IncomeDeductions child contains an IncomeFromSal element; other candidates are
		/// skipped silently.
		/// </summary>
		private class seq163_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is ever read, as the parent whose ITR4S
			/// children are scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq163_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// A new enumerator starting at state 1 is built per call, so every pass re-runs the
			/// query against the source.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				/// <summary>
				/// Last matched node; meaningful only after MoveNext has returned true.
				/// </summary>
				private object current;
				/// <summary>
				/// State 1 means not started, 2 scanning, 3 releasing the inner enumerator, 0
				/// finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Number of matches yielded so far: Position reads 1 after the first match, 2
				/// after the second.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Setting state to 0 ends iteration rather than restarting it: MoveNext then
				/// returns false at once, so another pass needs a fresh enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position	{ get { return this.pos; } }
				public object Current { get { return this.current; } }

				private seq163_filter closure;
				public Enumerator(seq163_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Candidate ITR4S elements. It is created in state 1 and released either in state
				/// 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Runs the state machine until it yields a match (true) or runs out of candidates
				/// (false). The while loop exits only through a return or when state is 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The query is built once, on the first call, from the first node
								// of the source; later calls resume in state 2 and reuse it.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;

							// Entry point for every call after the first, continuing just after
							// the last yielded match.
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									// Candidates are exhausted, so control falls to cleanup, which
									// disposes the inner enumerator before reporting the end.
									state = 3;
									goto case 3;
								}
								// The candidate qualifies only if its first ITR4S_IncomeDeductions
								// child contains an IncomeFromSal element. A second
								// ITR4S_IncomeDeductions child holding IncomeFromSal is not looked
								// at.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("IncomeFromSal", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{ }
								else
								{
									// No match: jump back and pull the next candidate inside the
									// same call instead of returning.
									state = 2;
									goto case 2;
								}
								// Match: publish and count it. State stays 2, so the next call
								// carries on scanning.
								current = var2_filter_elements_qname.Current; pos++; return true;
							case 3:
								// Marking the state finished first means any later MoveNext
								// returns false without touching the released enumerator.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when MoveNext is entered with state already 0, after exhaustion
					// or Reset.
					return false;
				}

				/// <summary>
				/// Covers callers that stop before the end; after a full pass the field was already
				/// cleared in state 3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields exactly three items in this order: the stored attribute node, a new attribute
		/// named by var2_create_qname with value n, and the IncomeFromSal amount under
		/// var3_current's first ITR4S_IncomeDeductions as a number string.
		/// </summary>
		private class seq164_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node the amount path starts from; it is read only when the third item is
			/// produced.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores its arguments; all reading and converting waits for enumeration.
			/// </summary>
			public seq164_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				/// <summary>
				/// Each of states 1, 2 and 3 yields one item and advances, so Position runs 1, 2, 3
				/// and the fourth call returns false.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				/// <summary>
				/// Like the filter enumerators, Reset ends the sequence instead of replaying it.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position	{ get { return this.pos; } }
				public object Current { get { return this.current; } }

				private seq164_seq_ closure;
				public Enumerator(seq164_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Each call advances exactly one state and returns. The loop and switch never
				/// iterate more than once per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3;
								// The second item pairs the stored name with the boxed string n.
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n")); pos++; return true;
							case 3:
								state = 0;
								// The amount text is parsed as decimal, cut to an integer, passed
								// through an unsigned long, then back through decimal and double
								// before formatting. Text 1500 stays 1500 at every step. The
								// integer step leaves only a whole number, and the unsigned step
								// means a negative amount cannot pass through with its sign.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncomeFromSal", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))) ); pos++; return true;
						}
					}
					// Returned once all three items have been yielded.
					return false;
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq164, but the third item is the TotalIncomeOfHP amount and
		/// the conversion goes through signed long.
		/// </summary>
		private class seq165_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node whose first ITR4S_IncomeDeductions child supplies TotalIncomeOfHP.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq165_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				/// <summary>
				/// States 1 to 3 each yield one item; state 0 ends the sequence.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position	{ get { return this.pos; } }
				public object Current { get { return this.current; } }

				private seq165_seq_ closure;
				public Enumerator(seq165_seq_ closure)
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
								current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3;
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n")); pos++; return true;
							case 3:
								state = 0;
								// Differs from seq164 only in the element read and in using
								// DecimalToLong and LongToDecimal. A negative amount such as -200
								// keeps its sign through the signed round trip.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalIncomeOfHP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))) ); pos++; return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, since no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq164; the third item is IncomeFromBusinessProf, converted
		/// through unsigned long.
		/// </summary>
		private class seq166_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node whose first ITR4S_IncomeDeductions child supplies
			/// IncomeFromBusinessProf.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq166_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position	{ get { return this.pos; } }
				public object Current { get { return this.current; } }

				private seq166_seq_ closure;
				public Enumerator(seq166_seq_ closure)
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
								current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3;
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n")); pos++; return true;
							case 3:
								state = 0;
								// Unsigned chain as in seq164, so the result is a whole number and
								// a negative amount cannot keep its sign.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncomeFromBusinessProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))) ); pos++; return true;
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
		/// Same three-item shape as seq165; the third item is IncomeOthSrc, converted through
		/// signed long.
		/// </summary>
		private class seq167_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node whose first ITR4S_IncomeDeductions child supplies IncomeOthSrc.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq167_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position	{ get { return this.pos; } }
				public object Current { get { return this.current; } }

				private seq167_seq_ closure;
				public Enumerator(seq167_seq_ closure)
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
								current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3;
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n")); pos++; return true;
							case 3:
								state = 0;
								// Signed chain, so negative whole amounts keep their sign;
								// fractional digits do not survive the integer step.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncomeOthSrc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))) ); pos++; return true;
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
		/// Same three-item shape as seq165; the third item is GrossTotIncome, converted through
		/// signed long.
		/// </summary>
		private class seq168_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node whose first ITR4S_IncomeDeductions child supplies GrossTotIncome.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq168_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position	{ get { return this.pos; } }
				public object Current { get { return this.current; } }

				private seq168_seq_ closure;
				public Enumerator(seq168_seq_ closure)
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
								current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3;
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n")); pos++; return true;
							case 3:
								state = 0;
								// Signed chain as in seq165. Only the first GrossTotIncome under
								// the first ITR4S_IncomeDeductions is read.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("GrossTotIncome", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))) ); pos++; return true;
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
		/// Two-stage filter. It takes seq170's output (ITR4S elements whose first
		/// ITR4S_IncomeDeductions holds a DeductUndChapVIA) and keeps only those whose first
		/// DeductUndChapVIA holds a TotalChapVIADeductions element.
		/// </summary>
		private class seq169_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source handed unchanged to seq170, which reads only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq169_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position	{ get { return this.pos; } }
				public object Current { get { return this.current; } }

				private seq169_filter closure;
				public Enumerator(seq169_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Enumerator over seq170's matches; opened in state 1 and released in state 3 or
				/// by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter is built on the first MoveNext, so neither
								// stage reads the source before enumeration starts.
								var2_filter = new seq170_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;

							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// The second-stage test walks ITR4S_IncomeDeductions, then
								// DeductUndChapVIA, then TotalChapVIADeductions, each time taking
								// the first child. The middle level already exists for every
								// candidate, because seq170 checked it.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalChapVIADeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{ }
								else
								{
									// Rejected candidate: pull the next one from seq170 within the
									// same call.
									state = 2;
									goto case 2;
								}
								// Accepted: the node is passed through as is, and state stays 2
								// for the next call.
								current = var2_filter.Current; pos++; return true;
							case 3:
								state = 0;
								// Disposing the inner enumerator here also lets seq170 release its
								// own inner enumerator through its Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Early-stop path; disposing var2_filter chains down into seq170's enumerator.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// First stage for seq169. It keeps ITR4S children of the source's first node whose first
		/// ITR4S_IncomeDeductions child contains a DeductUndChapVIA element.
		/// </summary>
		private class seq170_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first node is used as the parent of the ITR4S candidates.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq170_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position	{ get { return this.pos; } }
				public object Current { get { return this.current; } }

				private seq170_filter closure;
				public Enumerator(seq170_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Candidate ITR4S elements; same lifetime rules as in seq163.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Built once, on the first call; later calls resume scanning in
								// state 2.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;

							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Only the first ITR4S_IncomeDeductions child is examined, as in
								// seq163, but here the test is for DeductUndChapVIA.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{ }
								else
								{
									// No match: keep scanning without returning.
									state = 2;
									goto case 2;
								}
								// Match: publish, count and stay in state 2.
								current = var2_filter_elements_qname.Current; pos++; return true;
							case 3:
								state = 0;
								// End of candidates: finish, release the enumerator and report
								// false from now on.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the candidate enumerator when the consumer stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq164; the third item is read three levels down, at
		/// TotalChapVIADeductions, which is the path seq169 checks for.
		/// </summary>
		private class seq171_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node; the path from it goes through the first ITR4S_IncomeDeductions and the
			/// first DeductUndChapVIA.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq171_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position	{ get { return this.pos; } }
				public object Current { get { return this.current; } }

				private seq171_seq_ closure;
				public Enumerator(seq171_seq_ closure)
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
								current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3;
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n")); pos++; return true;
							case 3:
								state = 0;
								// Three nested first-child lookups lead to TotalChapVIADeductions,
								// which is converted through the unsigned chain of seq164, giving
								// a whole number without sign.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalChapVIADeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))) ); pos++; return true;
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
		/// Same three-item shape as seq165; the third item is TotalIncome, converted through signed
		/// long.
		/// </summary>
		private class seq172_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node whose first ITR4S_IncomeDeductions child supplies TotalIncome.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq172_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position	{ get { return this.pos; } }
				public object Current { get { return this.current; } }

				private seq172_seq_ closure;
				public Enumerator(seq172_seq_ closure)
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
								current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3;
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n")); pos++; return true;
							case 3:
								state = 0;
								// Signed chain as in seq165; a negative TotalIncome keeps its
								// sign, while fractional digits are dropped by the integer step.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalIncome", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))) ); pos++; return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		private partial class seq173_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node carried in the same role as the first-yielded attribute node of the other _seq_
			/// classes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Attribute name, stored the same way as in seq164 to seq172.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node this sequence reads from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores its arguments; nothing is read until enumeration.
			/// </summary>
			public seq173_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// A new enumerator per call, each starting at state 1 with Position 0.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				private object current;
				/// <summary>
				/// Starts at 1, like the other enumerators; Reset sets 0.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts yielded items, one per successful MoveNext.
				/// </summary>
				public int Position	{ get { return this.pos; } }
				public object Current { get { return this.current; } }

				/// <summary>
				/// Shared, read-only view of the constructor arguments for this enumerator.
				/// </summary>
				private seq173_seq_ closure;
				public Enumerator(seq173_seq_ closure)
				{
					this.closure = closure;
				}
			}
		}
	}
}
