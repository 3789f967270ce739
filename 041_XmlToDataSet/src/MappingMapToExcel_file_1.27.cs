/*
 * Selects ITR1 elements from an XML tree and turns single deduction values found beneath them into
 * small output sequences, using hand-written state-machine enumerators. The filter enumerables
 * scan the ITR1 children of the first input node. They keep only the children whose first
 * ITR1_IncomeDeductions child has a DeductUndChapVIA element. seq265_filter, seq268_filter and
 * seq271_filter wrap seq266_filter, seq269_filter and seq272_filter and narrow the result to one
 * Section80 element each. The seq_ enumerables each yield three items for one node: a supplied
 * attribute node, a new attribute valued "n", and one deduction value formatted as a numeric
 * string. Items are computed only when MoveNext reaches them, and an inner scan is released as
 * soon as it runs dry.
 */
using System;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{
		private partial class seq263_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Lazily yields the ITR1 children of the first node in
			/// closure.var1_filter_elements_qname that have a DeductUndChapVIA element under their
			/// first ITR1_IncomeDeductions child. State 1 opens the child scan, 2 resumes it, 3
			/// releases it, and 0 means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item handed out by the last successful MoveNext. State 3 does not
				/// clear it, so after the scan ends it still holds the last match.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far and is exposed as Position, so the first match
				/// gives 1 and the second gives 2.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_1.seq263_filter closure;
				/// <summary>
				/// Enumerator over the ITR1 children, kept across MoveNext calls so each call
				/// resumes after the previous match. It is null before state 1 runs and after state
				/// 3 has run.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the scan; 0 is terminal and makes
				/// MoveNext return false at once.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq263_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator implementation

				/// <summary>
				/// Writes the terminal state 0, so after Reset the next MoveNext returns false
				/// instead of scanning again; only the counter goes back to 0.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// The state tests are separate ifs, not else-ifs. One call can therefore run state
				/// 1 and then state 2, and a scan that finds nothing falls from state 2 into state
				/// 3 within the same call. Only the return statements leave early.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Only the first node of the input sequence is searched, and its
							// children named ITR1 in the ITR1 namespace become the candidates. If
							// the input holds two nodes, ITR1 elements under the second are never
							// seen.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR1" , "http://incometaxindiaefiling.gov.in/ITR1" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						}
						if (state == 2)
						{
							// Continues from wherever the previous call stopped, so each matching
							// child is yielded once and non-matching ones are skipped without
							// returning.
							while (var2_filter_elements_qname.MoveNext())
							{
								// Tests only the first ITR1_IncomeDeductions child, so a
								// DeductUndChapVIA element under a second one does not make the
								// candidate match.
								if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR1_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current ) ) ) ) )
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// Once no candidates remain, control drops into state 3 in this same
							// call, so the caller gets false without an extra round.
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// Releases the exhausted child enumerator straight away and clears the
							// field, so the later Dispose has nothing left to hold.
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
							var2_filter_elements_qname = null;
							return false;
						}
					}
					// Reached only when MoveNext is called with state already 0, after the end or
					// after Reset.
					return false;
				}
				#endregion

				#region IDisposable implementation
				/// <summary>
				/// Covers a consumer that stops before the scan ends by releasing the child
				/// enumerator opened in state 1.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
		/// <summary>
		/// Holds the inputs for a fixed three-item sequence for one ITR1 node: the stored attribute
		/// node, an attribute named var2_create_qname with value "n", and the Section80CCDEmployer
		/// value as text.
		/// </summary>
		private class seq264_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item of the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node for the third item, which navigates down through ITR1_IncomeDeductions
			/// and DeductUndChapVIA.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq264_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call builds a fresh enumerator over the same stored values, so the sequence
				// can be walked more than once.
				return new MappingMapToExcel_file_1.seq264_seq_.Enumerator(this);
			}
			/// <summary>
			/// Emits the three items in a fixed order. State 1 gives the stored attribute, 2 the
			/// new "n" attribute, 3 the numeric text, and 0 means done.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq264_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the stored attribute node.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq264_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator implementation

				/// <summary>
				/// Jumps straight to the terminal state, so a reset enumerator yields nothing
				/// further; walking the sequence again needs a new GetEnumerator call.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Each state yields one item and advances. Calls one to three return true with
				/// Position 1, 2 and 3, and the fourth returns false. No switch case matches 0, and
				/// the loop guard keeps it out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The attribute is created here, during the second MoveNext, not
								// when the sequence object is constructed.
								current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname , Altova.Functions.Core.Box( "n" ) );
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Takes the first Section80CCDEmployer element under the first
								// DeductUndChapVIA under the first ITR1_IncomeDeductions of
								// var3_current. Its text is parsed as a decimal and cut to an
								// integer, then passed through unsigned long back to decimal and
								// double before being formatted as a string. A text of 25000 keeps
								// its value at every step, while any fractional part cannot
								// survive the integer step.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "Section80CCDEmployer" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR1_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master" ) , closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) );
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}
		/// <summary>
		/// Narrows the ITR1 nodes produced by seq266_filter to those whose first DeductUndChapVIA
		/// element has a Section80CCF child, which is the element seq267_seq_ reads.
		/// </summary>
		private class seq265_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, passed unchanged to seq266_filter, which searches only its first
			/// node.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq265_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq265_filter.Enumerator(this);
			}
			/// <summary>
			/// Uses the same three-stage scan as the other filter enumerators, but its candidates
			/// come from a seq266_filter enumerator rather than from the child elements directly.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq265_filter closure;
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so the first MoveNext creates the inner filter.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq265_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator implementation

				/// <summary>
				/// Moves to the terminal state without releasing var2_filter; only Dispose or a
				/// completed scan releases it.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// The states fall through within one call just as in seq263_filter. A call
				/// therefore returns true on the next Section80CCF match or false once the inner
				/// filter runs dry.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Builds the inner filter over the same input. A node is yielded only
							// if it passes seq266_filter's DeductUndChapVIA test and the
							// Section80CCF test below.
							var2_filter = new MappingMapToExcel_file_1.seq266_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Repeats the ITR1_IncomeDeductions and DeductUndChapVIA lookups
								// already done inside seq266_filter and then requires a
								// Section80CCF element under the first DeductUndChapVIA. Example:
								// an ITR1 with DeductUndChapVIA but no Section80CCF passes the
								// inner filter and is skipped here.
								if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "Section80CCF" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR1_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)var2_filter.Current ) ) ) ) ) ) )
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// Releases the inner filter's enumerator as soon as it is exhausted,
							// which also releases its own child scan through its state 3.
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				/// <summary>
				/// Releases the inner filter if the caller stops early; the inner enumerator's own
				/// Dispose then releases its child scan.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
				#endregion
			}
		}
		/// <summary>
		/// Applies the same child scan and DeductUndChapVIA test as seq263_filter to the sequence
		/// given to the constructor, and is the source for seq265_filter.
		/// </summary>
		private class seq266_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first node of this sequence is searched when the scan opens.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq266_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq266_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq266_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq266_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator implementation

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Reads the first input node once, on the first MoveNext, and collects
							// its ITR1 children as candidates.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR1" , "http://incometaxindiaefiling.gov.in/ITR1" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// Keeps a candidate only if its first ITR1_IncomeDeductions child
								// contains DeductUndChapVIA, without checking any particular
								// Section80 element.
								if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR1_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current ) ) ) ) )
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// Clears the field after releasing it, so Dispose afterwards does not
							// hold the finished enumerator.
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				/// <summary>
				/// Runs when a consumer such as seq265_filter's enumerator is disposed before this
				/// scan finishes.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
		/// <summary>
		/// Builds the same three-item sequence as seq264_seq_, except that the third item reads
		/// Section80CCF.
		/// </summary>
		private class seq267_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the three inputs only, and nothing is read from var3_current until the third
			/// MoveNext.
			/// </summary>
			public seq267_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq267_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq267_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq267_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator implementation

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Yields exactly three items and then returns false. There is no loop over input,
				/// so the output length does not depend on the XML.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The attribute value is always the literal "n", whatever
								// var3_current contains.
								current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname , Altova.Functions.Core.Box( "n" ) );
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Follows the same path and conversion chain as the
								// Section80CCDEmployer value but ends at Section80CCF. A text such
								// as 1500 comes out as the double 1500 formatted as a string.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "Section80CCF" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR1_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master" ) , closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) );
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				/// <summary>
				/// Empty, because no enumerator is opened in any state.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}
		/// <summary>
		/// Narrows seq269_filter's output to ITR1 nodes with a Section80D element under their first
		/// DeductUndChapVIA, which is the element seq270_seq_ reads.
		/// </summary>
		private class seq268_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq268_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq268_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq268_filter closure;
				/// <summary>
				/// Enumerator over seq269_filter's output, created in state 1 and held until the
				/// scan ends or Dispose runs.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq268_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator implementation

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Returns true at each Section80D match and false once the inner filter has no
				/// candidates left, after releasing it in the same call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The inner filter already guarantees DeductUndChapVIA, so the check
							// below adds only the Section80D condition.
							var2_filter = new MappingMapToExcel_file_1.seq269_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// The QName must equal Section80D exactly, so a Section80DD
								// element does not satisfy this test; seq271_filter checks that
								// name separately.
								if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "Section80D" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR1_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)var2_filter.Current ) ) ) ) ) ) )
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// Releases the inner filter and drops the reference once all
							// candidates are used up.
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				/// <summary>
				/// Releases the inner filter when enumeration is abandoned before state 3 runs.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
				#endregion
			}
		}
		/// <summary>
		/// Provides the DeductUndChapVIA-level filter under seq268_filter, following the same
		/// pattern as seq266_filter.
		/// </summary>
		private class seq269_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq269_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq269_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq269_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq269_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator implementation

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Evaluated once per enumeration; a second GetEnumerator call reads
							// the first input node again.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR1" , "http://incometaxindiaefiling.gov.in/ITR1" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// The same structural test as in seq266_filter. Candidates without
								// ITR1_IncomeDeductions, or whose first one lacks
								// DeductUndChapVIA, are passed over.
								if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR1_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current ) ) ) ) )
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// Releases the child enumerator when the candidates run out, before
							// returning false.
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				/// <summary>
				/// Releases the child scan if the wrapping filter stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
		/// <summary>
		/// Builds the same three-item sequence as seq264_seq_, with the third item reading
		/// Section80D.
		/// </summary>
		private class seq270_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq270_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq270_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq270_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq270_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator implementation

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// One item per call across three calls, then false, with Position tracking the
				/// count.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// Creates the second item only when the consumer advances past the
								// first.
								current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname , Altova.Functions.Core.Box( "n" ) );
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Navigates via the first ITR1_IncomeDeductions and first
								// DeductUndChapVIA of var3_current to the first Section80D, then
								// applies the parse, integer, unsigned long, decimal and double
								// chain before formatting.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "Section80D" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR1_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master" ) , closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) );
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				/// <summary>
				/// No inner enumerator exists, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}
		/// <summary>
		/// Narrows seq272_filter's output to ITR1 nodes with a Section80DD element under their
		/// first DeductUndChapVIA, which is the element seq273_seq_ reads.
		/// </summary>
		private class seq271_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq271_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq271_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq271_filter closure;
				/// <summary>
				/// Enumerator over seq272_filter's output, alive from state 1 until state 3 or
				/// Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq271_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator implementation

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// The same fall-through state machine as seq265_filter; only the element name in
				/// the extra test differs.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							var2_filter = new MappingMapToExcel_file_1.seq272_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Requires Section80DD under the first DeductUndChapVIA of the
								// first ITR1_IncomeDeductions, and candidates without it are
								// skipped silently.
								if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "Section80DD" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR1_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)var2_filter.Current ) ) ) ) ) ) )
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// Releases the exhausted inner filter and clears the field before
							// reporting the end.
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				/// <summary>
				/// Releases the inner filter when the consumer stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
				#endregion
			}
		}
		/// <summary>
		/// Provides the DeductUndChapVIA-level filter under seq271_filter, with the same scan as
		/// seq266_filter.
		/// </summary>
		private class seq272_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq272_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq272_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq272_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq272_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator implementation

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Collects the ITR1 children of the first input node on the first
							// MoveNext only.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR1" , "http://incometaxindiaefiling.gov.in/ITR1" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// Keeps candidates whose first ITR1_IncomeDeductions contains
								// DeductUndChapVIA.
								if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR1_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current ) ) ) ) )
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// Releases the child enumerator once the candidates run out.
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				/// <summary>
				/// Releases the child scan if enumeration is abandoned early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
		/// <summary>
		/// Builds the same three-item sequence as seq264_seq_, with the third item reading
		/// Section80DD.
		/// </summary>
		private class seq273_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq273_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq273_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq273_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq273_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator implementation

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Yields the stored attribute, the "n" attribute and the Section80DD text in that
				/// order, then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The second item is built on demand, with var2_create_qname as
								// its name and "n" as its value.
								current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname , Altova.Functions.Core.Box( "n" ) );
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Uses the first element at each level down to Section80DD and
								// converts its text through decimal, integer, unsigned long,
								// decimal and double before formatting. A value of 40000 comes
								// through with the same magnitude.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "Section80DD" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master" ) , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR1_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master" ) , closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) );
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				/// <summary>
				/// Empty, because this sequence holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}
		private partial class seq274_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, held for each enumerator that GetEnumerator creates.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq274_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns an independent enumerator that shares this instance's input.
				return new MappingMapToExcel_file_1.seq274_filter.Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq274_filter closure;
				/// <summary>
				/// Declared like var2_filter in seq265_filter.Enumerator, alongside the same
				/// closure, pos and state fields.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, matching the other filter enumerators.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq274_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator implementation

				/// <summary>
				/// Sets the terminal state and zeroes the counter, in the same way as every other
				/// Reset here.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Reports how many items this enumerator has yielded so far.
				/// </summary>
				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}
				#endregion
			}
		}
	}
}
