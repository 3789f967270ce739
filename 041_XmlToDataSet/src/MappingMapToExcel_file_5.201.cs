/*
 * Builds lazy sequences of XML nodes and values for a mapping that reads ITR5 return data,
 * computing nothing until MoveNext is called. Each _filter class walks the ITR5 elements under the
 * first node of its source sequence and yields only those that hold a PARTA_OI element in the
 * Corpmaster namespace. The _seq_ classes such as seq2325_seq_ yield three items in fixed order:
 * the attribute node they were given, a new attribute with the value n under the given name, and a
 * number read from one field of an AmtUs43B block under PARTA_OI of the supplied node. Each
 * enumerator tracks progress in a private state counter, where 1 means not started, 2 or 3 mean in
 * progress and 0 means finished. Reset sets that counter to 0, so a new pass needs a new
 * enumerator from GetEnumerator.
 */
using System.Data.OleDb;
using System.Collections;
using System.Xml.Schema;

#pragma warning disable 1591

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
			private partial class seq2324_filter : System.Collections.IEnumerable
			{
				private partial class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					/// <summary>
					/// Holds the last ITR5 element that passed the filter and is not cleared when
					/// the scan ends, so it is meaningful only after MoveNext returned true.
					/// </summary>
					public object Current { get {return current;} }

					/// <summary>
					/// Resumable scan: the first call builds the inner enumerator, and each call
					/// then advances it until an element with PARTA_OI is found, returning there so
					/// the next call continues with the following element.
					/// </summary>
					public bool MoveNext() 
					{
						//Return true if there are more items, otherwise return false.
						switch (state)
						{
							// State 1 is the first call: the inner enumerator is created lazily,
							// and the state moves to 2 before the loop so later calls skip
							// creation.
							case 1:
								state = 2;
								// Only the first node of the source sequence is searched for ITR5
								// elements; any further source nodes are never looked at.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							// State 2 resumes the scan right after the element returned last time.
							case 2:
								break;

							// State 0, set when the scan ended or by Reset, ends the sequence
							// without touching the inner enumerator.
							default:
								return false;
						}

						// Each pass consumes one ITR5 element; elements that fail the test are
						// skipped and never revisited.
						while (var2_filter_elements_qname.MoveNext())
						{
							// An element passes only if at least one PARTA_OI element from the
							// Corpmaster namespace exists under it. Example: with three ITR5
							// elements where only the second has PARTA_OI, the first call returns
							// the second and the next call returns false.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) == true)
							{
								current = var2_filter_elements_qname.Current;
								// Position counts matches returned, so it is 1 after the first
								// match whatever that element's place in the ITR5 list.
								pos++;
								return true;
							}
						}

						// Here the inner sequence is exhausted; state 0 makes every later call
						// return false at once.
						state = 0;

						// The inner enumerator is released as soon as the scan ends rather than
						// waiting for Dispose, and nulled so the finished enumerator holds no
						// reference to it.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;

						return false;
					}

					
					/// <summary>
					/// Releases the inner enumerator that is kept alive between MoveNext calls
					/// while the scan is in state 2.
					/// </summary>
					public void Dispose() 
					{
						//Dispose of inner enumerators if any.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
				}
			}
			/// <summary>
			/// Three-item sequence whose third item is the TotAmtUs43b value reached through
			/// PARTA_OI, AmtDisallUs43BPyNowAll and AmtUs43B under var3_current.
			/// </summary>
			private class seq2325_seq_ : System.Collections.IEnumerable
			{
				/// <summary>
				/// Node returned unchanged as the first item.
				/// </summary>
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				/// <summary>
				/// Name given to the attribute built as the second item.
				/// </summary>
				private Altova.Types.QName var2_create_qname;
				/// <summary>
				/// Context node from which the third item's path is resolved; it is not read until
				/// the third MoveNext.
				/// </summary>
				private Altova.Mapforce.IMFNode var3_current;

				
				/// <summary>
				/// Only stores the three values; all reading and conversion is deferred to the
				/// enumerator.
				/// </summary>
				public seq2325_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
				}

				/// <summary>
				/// Each enumerator has its own state and position, so several can walk the same
				/// seq2325_seq_ independently while sharing its stored values.
				/// </summary>
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = 0;

					private seq2325_seq_ closure;
					/// <summary>
					/// 1 before the first item, 2 and 3 between items, 0 once all three have been
					/// returned.
					/// </summary>
					private int state = 1;

					public Enumerator(seq2325_seq_ closure)
					{
						this.closure = closure;
					}

					/// <summary>
					/// Sets state 0, which MoveNext treats as finished, and clears Position.
					/// </summary>
					public void Reset()
					{
						state = 0;
						pos = 0;
					}

					/// <summary>
					/// Number of items returned so far, from 0 up to 3.
					/// </summary>
					public int Position { get { return pos; } }

					public object Current { get {return current;} }

					/// <summary>
					/// Emits items in the order set by state 1, 2, 3; the state is advanced before
					/// each return so the next call produces the next item.
					/// </summary>
					public bool MoveNext() 
					{
						//Return true if there are more items, otherwise return false.
						switch (state)
						{
							// First item: the attribute node passed to the constructor.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							// Second item: a new attribute named by var2_create_qname with the
							// boxed text n as value; a fresh one is built on each pass.
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							// Third item: the state goes to 0 first, so the call after this one
							// returns false.
							case 3:
								state = 0;
								// Takes the first match at each of PARTA_OI,
								// AmtDisallUs43BPyNowAll, AmtUs43B and TotAmtUs43b, then turns the
								// node text into a decimal, an integer, an unsigned long, back
								// into a decimal, a double and finally text. Example: text 2500
								// becomes decimal 2500, integer 2500, ulong 2500, decimal 2500 and
								// double 2500.0 before it is formatted.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotAmtUs43b", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs43BPyNowAll", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
						// Reached in state 0, after the third item or after Reset.
						return false;
					}

					
					/// <summary>
					/// Nothing to release, since this enumerator opens no inner sequence.
					/// </summary>
					public void Dispose() 
					{
					}
				
				}
	
				/// <summary>
				/// Returns a new enumerator starting in state 1 on every call.
				/// </summary>
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
			}
			/// <summary>
			/// Same test as seq2324_filter: yields ITR5 elements under the first source node that
			/// contain PARTA_OI.
			/// </summary>
			private class seq2326_filter : System.Collections.IEnumerable
			{
				/// <summary>
				/// Source sequence; only its first item is used, and only when MoveNext first runs.
				/// </summary>
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq2326_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = 0;

					private seq2326_filter closure;
					/// <summary>
					/// Inner enumerator over ITR5 elements; null before the first MoveNext and
					/// again after the scan finishes.
					/// </summary>
					private System.Collections.IEnumerator var2_filter_elements_qname;
					/// <summary>
					/// 1 not started, 2 scanning, 0 finished.
					/// </summary>
					private int state = 1;

					public Enumerator(seq2326_filter closure)
					{
						this.closure = closure;
					}

					public void Reset()
					{
						// State 0 makes MoveNext return false; the inner enumerator is left as it
						// is.
						state = 0;
						pos = 0;
					}

					public int Position { get { return pos; } }

					public object Current { get {return current;} }

					/// <summary>
					/// Scans lazily and stops at each match, keeping the inner enumerator open
					/// between calls.
					/// </summary>
					public bool MoveNext() 
					{
						//Return true if there are more items, otherwise return false.
						switch (state)
						{
							case 1:
								state = 2;
								// Built on the first call only; the state change to 2 prevents
								// rebuilding it.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								break;

							default:
								return false;
						}

						while (var2_filter_elements_qname.MoveNext())
						{
							// Keeps only ITR5 elements that have a PARTA_OI element in the
							// Corpmaster namespace under them.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) == true)
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}

						// Scan exhausted: from here every call returns false.
						state = 0;

						// Released at once when the scan ends, then nulled.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;

						return false;
					}

					
					/// <summary>
					/// Releases the inner enumerator if the caller stops before the scan ends.
					/// </summary>
					public void Dispose() 
					{
						//Dispose of inner enumerators if any.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
				}
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
			}
			/// <summary>
			/// Three-item sequence whose third item is the TaxDutyCesAmt value under PARTA_OI,
			/// AmtDisall43B and AmtUs43B of var3_current.
			/// </summary>
			private class seq2327_seq_ : System.Collections.IEnumerable
			{
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Types.QName var2_create_qname;
				/// <summary>
				/// Context node for the third item, read only on the third MoveNext.
				/// </summary>
				private Altova.Mapforce.IMFNode var3_current;

				
				public seq2327_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
				}

				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = 0;

					private seq2327_seq_ closure;
					/// <summary>
					/// 1, 2 and 3 select the next item; 0 means all three were returned.
					/// </summary>
					private int state = 1;

					public Enumerator(seq2327_seq_ closure)
					{
						this.closure = closure;
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}

					public int Position { get { return pos; } }

					public object Current { get {return current;} }

					/// <summary>
					/// Returns the stored node, then a new attribute with value n, then the
					/// converted number, then false.
					/// </summary>
					public bool MoveNext() 
					{
						//Return true if there are more items, otherwise return false.
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								// A new attribute object is built on each enumeration, so two
								// passes yield distinct attribute nodes.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// Same conversion chain as in seq2325_seq_, but through
								// AmtDisall43B to TaxDutyCesAmt. Example: text 40 yields decimal
								// 40, integer 40, ulong 40 and double 40.0 before formatting.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxDutyCesAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
						return false;
					}

					
					public void Dispose() 
					{
					}
				
				}
	
				/// <summary>
				/// Each call starts a separate pass in state 1.
				/// </summary>
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
			}
			/// <summary>
			/// Same ITR5 and PARTA_OI filter as seq2324_filter, over its own source sequence.
			/// </summary>
			private class seq2328_filter : System.Collections.IEnumerable
			{
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq2328_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = 0;

					private seq2328_filter closure;
					/// <summary>
					/// Null until the first MoveNext and after the scan ends.
					/// </summary>
					private System.Collections.IEnumerator var2_filter_elements_qname;
					private int state = 1;

					public Enumerator(seq2328_filter closure)
					{
						this.closure = closure;
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}

					public int Position { get { return pos; } }

					public object Current { get {return current;} }

					public bool MoveNext() 
					{
						//Return true if there are more items, otherwise return false.
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first source node is searched.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								break;

							default:
								return false;
						}

						while (var2_filter_elements_qname.MoveNext())
						{
							// An element without PARTA_OI is skipped and the loop continues with
							// the next.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) == true)
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}

						// End of scan; later calls fall to the default branch.
						state = 0;

						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;

						return false;
					}

					
					public void Dispose() 
					{
						//Dispose of inner enumerators if any.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
				}
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
			}
			/// <summary>
			/// Three-item sequence whose third item is the ContToEmpPFSFGF value under PARTA_OI,
			/// AmtDisall43B and AmtUs43B of var3_current.
			/// </summary>
			private class seq2329_seq_ : System.Collections.IEnumerable
			{
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Types.QName var2_create_qname;
				/// <summary>
				/// Context node for the third item's path.
				/// </summary>
				private Altova.Mapforce.IMFNode var3_current;

				
				public seq2329_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
				}

				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = 0;

					private seq2329_seq_ closure;
					private int state = 1;

					public Enumerator(seq2329_seq_ closure)
					{
						this.closure = closure;
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}

					public int Position { get { return pos; } }

					public object Current { get {return current;} }

					/// <summary>
					/// Fixed three-step sequence driven by state.
					/// </summary>
					public bool MoveNext() 
					{
						//Return true if there are more items, otherwise return false.
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								// Second item: attribute named by var2_create_qname with value n.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// Takes the first ContToEmpPFSFGF reached through PARTA_OI,
								// AmtDisall43B and AmtUs43B and passes its text through decimal,
								// integer, ulong, decimal and double to text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ContToEmpPFSFGF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
						return false;
					}

					
					public void Dispose() 
					{
					}
				
				}
	
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
			}
			/// <summary>
			/// Same ITR5 and PARTA_OI filter as seq2324_filter.
			/// </summary>
			private class seq2330_filter : System.Collections.IEnumerable
			{
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq2330_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = 0;

					private seq2330_filter closure;
					private System.Collections.IEnumerator var2_filter_elements_qname;
					/// <summary>
					/// 1 not started, 2 scanning, 0 finished.
					/// </summary>
					private int state = 1;

					public Enumerator(seq2330_filter closure)
					{
						this.closure = closure;
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}

					public int Position { get { return pos; } }

					public object Current { get {return current;} }

					public bool MoveNext() 
					{
						//Return true if there are more items, otherwise return false.
						switch (state)
						{
							case 1:
								state = 2;
								// Inner enumerator over ITR5 elements of the first source node,
								// created once.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								break;

							default:
								return false;
						}

						while (var2_filter_elements_qname.MoveNext())
						{
							// Pass test: a PARTA_OI element exists under the current ITR5 element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) == true)
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}

						state = 0;

						// Released and nulled once the scan finishes.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;

						return false;
					}

					
					public void Dispose() 
					{
						//Dispose of inner enumerators if any.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
				}
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
			}
			/// <summary>
			/// Three-item sequence whose third item is the EmpBonusComm value under PARTA_OI,
			/// AmtDisall43B and AmtUs43B of var3_current.
			/// </summary>
			private class seq2331_seq_ : System.Collections.IEnumerable
			{
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Types.QName var2_create_qname;
				/// <summary>
				/// Context node for the third item.
				/// </summary>
				private Altova.Mapforce.IMFNode var3_current;

				
				public seq2331_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
				}

				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = 0;

					private seq2331_seq_ closure;
					private int state = 1;

					public Enumerator(seq2331_seq_ closure)
					{
						this.closure = closure;
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}

					public int Position { get { return pos; } }

					public object Current { get {return current;} }

					/// <summary>
					/// Items come in order 1, 2, 3; any other state returns false.
					/// </summary>
					public bool MoveNext() 
					{
						//Return true if there are more items, otherwise return false.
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
								// Converts the first EmpBonusComm found on that path through
								// decimal, integer, ulong, decimal and double to text. Example:
								// text 12 gives ulong 12 and double 12.0 before formatting.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmpBonusComm", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
						return false;
					}

					
					public void Dispose() 
					{
					}
				
				}
	
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
			}
			/// <summary>
			/// Same ITR5 and PARTA_OI filter as seq2324_filter.
			/// </summary>
			private class seq2332_filter : System.Collections.IEnumerable
			{
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq2332_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = 0;

					private seq2332_filter closure;
					private System.Collections.IEnumerator var2_filter_elements_qname;
					private int state = 1;

					public Enumerator(seq2332_filter closure)
					{
						this.closure = closure;
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}

					public int Position { get { return pos; } }

					public object Current { get {return current;} }

					public bool MoveNext() 
					{
						//Return true if there are more items, otherwise return false.
						switch (state)
						{
							case 1:
								state = 2;
								// Built on the first call from the first source node only.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								break;

							default:
								return false;
						}

						while (var2_filter_elements_qname.MoveNext())
						{
							// Keeps only ITR5 elements with a PARTA_OI element under them.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) == true)
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}

						// Scan over; state 0 ends the sequence.
						state = 0;

						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;

						return false;
					}

					
					public void Dispose() 
					{
						//Dispose of inner enumerators if any.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
				}
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
			}
			/// <summary>
			/// Three-item sequence whose third item is the IntPayaleToFI value under PARTA_OI,
			/// AmtDisall43B and AmtUs43B of var3_current.
			/// </summary>
			private class seq2333_seq_ : System.Collections.IEnumerable
			{
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Types.QName var2_create_qname;
				/// <summary>
				/// Context node for the third item.
				/// </summary>
				private Altova.Mapforce.IMFNode var3_current;

				
				public seq2333_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
				}

				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = 0;

					private seq2333_seq_ closure;
					private int state = 1;

					public Enumerator(seq2333_seq_ closure)
					{
						this.closure = closure;
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}

					public int Position { get { return pos; } }

					public object Current { get {return current;} }

					/// <summary>
					/// Emits the stored node, a new attribute with value n, then the converted
					/// number.
					/// </summary>
					public bool MoveNext() 
					{
						//Return true if there are more items, otherwise return false.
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
								// Converts the first IntPayaleToFI found on that path through
								// decimal, integer, ulong, decimal and double to text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntPayaleToFI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
						return false;
					}

					
					public void Dispose() 
					{
					}
				
				}
	
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
			}
			/// <summary>
			/// Same ITR5 and PARTA_OI filter as seq2324_filter.
			/// </summary>
			private class seq2334_filter : System.Collections.IEnumerable
			{
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq2334_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = 0;

					private seq2334_filter closure;
					private System.Collections.IEnumerator var2_filter_elements_qname;
					private int state = 1;

					public Enumerator(seq2334_filter closure)
					{
						this.closure = closure;
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}

					public int Position { get { return pos; } }

					public object Current { get {return current;} }

					public bool MoveNext() 
					{
						//Return true if there are more items, otherwise return false.
						switch (state)
						{
							case 1:
								state = 2;
								// Created lazily on the first MoveNext.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								break;

							default:
								return false;
						}

						while (var2_filter_elements_qname.MoveNext())
						{
							// An ITR5 element passes only if PARTA_OI exists under it.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) == true)
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}

						// End of scan; later calls return false.
						state = 0;

						// Released as soon as the scan ends, then nulled.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;

						return false;
					}

					
					public void Dispose() 
					{
						//Dispose of inner enumerators if any.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
				}
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
			}
			private partial class seq2335_seq_ : System.Collections.IEnumerable
			{
				/// <summary>
				/// Node returned unchanged as the first item.
				/// </summary>
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				/// <summary>
				/// Name for the attribute built as the second item.
				/// </summary>
				private Altova.Types.QName var2_create_qname;
				/// <summary>
				/// Context node used by the third item.
				/// </summary>
				private Altova.Mapforce.IMFNode var3_current;

				
				/// <summary>
				/// Stores the three values; nothing is evaluated here.
				/// </summary>
				public seq2335_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
				}

				/// <summary>
				/// A fresh enumerator in state 1 on each call, so passes do not share progress.
				/// </summary>
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}

				private partial class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = 0;

					private seq2335_seq_ closure;
					/// <summary>
					/// Starts at 1; Reset moves it to 0, the finished state.
					/// </summary>
					private int state = 1;

					public Enumerator(seq2335_seq_ closure)
					{
						this.closure = closure;
					}

					/// <summary>
					/// Clears Position and sets state 0, so the enumerator does not restart.
					/// </summary>
					public void Reset()
					{
						state = 0;
						pos = 0;
					}

					/// <summary>
					/// Count of items returned so far in this pass.
					/// </summary>
					public int Position { get { return pos; } }

					public object Current { get {return current;} }
				}
	
			}
	
	}
}
