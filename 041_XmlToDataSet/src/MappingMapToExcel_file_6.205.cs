/*
 * Builds lazy, pull-based sequences that select XML elements from an input node sequence and turn
 * nested numeric element text into strings for a mapping output. The innermost filters (seq2330,
 * seq2333 and seq2337) take the first node of their input, walk its ITR6 child elements and keep
 * those with a ScheduleCG child. Each outer filter wraps the enumerator of the next level down and
 * keeps only items whose ScheduleCG/AccruOrRecOfCG path reaches a further element. The *_seq_
 * classes yield exactly three items for one context node: a supplied attribute, a new attribute
 * with the value "n", and a number string read from a DateRange child. Each enumerator is a state
 * machine that begins in state 1, and each filter enumerator releases its inner enumerator when
 * that enumerator runs out.
 */
using System;
using System.Collections.Generic;
using altova = Altova;
using core = Altova.Functions.Core;
using mapforce = Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2329_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Enumerator for seq2329_filter. It pulls items from a seq2330_filter built over the
			/// same input and passes through only those that have a
			/// ScheduleCG/AccruOrRecOfCG/Short-Term-Under-111A path. Items are produced one per
			/// MoveNext, so the input is read only as far as the latest match.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Last item handed out. It is null before the first successful MoveNext, and it
				/// keeps its previous value when MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far. It is incremented just before each true return,
				/// so after the first match Position is 1.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Owning filter, which supplies the input sequence when the inner enumerator is
				/// created in state 1.
				/// </summary>
				private MappingMapToExcel_file_6.seq2329_filter
				  closure;
				/// <summary>
				/// Enumerator over the seq2330_filter results. It is created on the first MoveNext
				/// and is disposed and nulled once exhausted.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_6.seq2329_filter
				  closure)
				{
					this.closure = closure;
				}



				/// <summary>
				/// State 1 means not started, 2 means scanning the inner enumerator, 3 means the
				/// inner enumerator is exhausted and about to be released, and 0 means finished.
				/// Starting at 1 is what makes the first MoveNext build the inner enumerator.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Setting state to 0 puts the enumerator straight into the finished state, so
				/// MoveNext after Reset returns false. Only pos goes back to 0.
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
				/// Runs the state loop until a step returns. Steps that only change state use break
				/// to go round again, so a single call can pass through states 1, 2 and 3 when
				/// nothing matches.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Builds the inner filter's enumerator on the first call only, then
							// loops on into state 2 within the same call.
							case 1:
								state = 2;
								var2_filter = 
								  new MappingMapToExcel_file_6.seq2330_filter(closure.var1_filter_elements_qname).
								  GetEnumerator();
								break;
							case 2:
								// Returning from inside this loop leaves state at 2, so the next
								// call resumes the same inner enumerator where it stopped.
								while (var2_filter.MoveNext())
								{
									// Each nested step takes the first matching child at its
									// level. The item passes only when the final
									// Short-Term-Under-111A lookup yields something.
									if (core.Exists(core.FilterElements(core.CreateQName(
									  "Short-Term-Under-111A", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
									  "AccruOrRecOfCG", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
									  "ScheduleCG", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// The inner sequence is used up, so control moves to cleanup
								// instead of returning, and the next loop pass releases the inner
								// enumerator.
								state = 3;
								break;
							case 3:
								state = 0;
								// Releases the inner enumerator exactly once on normal completion.
								// Nulling the field drops the reference.
								mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					// Reached only when state is already 0, meaning after the sequence has ended
					// or after Reset.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when the caller stops before the sequence has
				/// ended.
				/// </summary>
				public void Dispose()
				{
					mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter of the seq2329 chain. Every GetEnumerator call returns a new enumerator
		/// that starts again from the input sequence.
		/// </summary>
		private class seq2330_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input node sequence. Only its first item is used, as the parent whose ITR6 children
			/// are scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2330_filter(System.Collections.IEnumerable 
			  var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = 
				  var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new 
				  MappingMapToExcel_file_6.seq2330_filter.Enumerator(
				  this);
			}
			/// <summary>
			/// Walks the ITR6 children of the first input node and yields each one that has a
			/// ScheduleCG child.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq2330_filter
				  closure;
				/// <summary>
				/// Enumerator over the ITR6 children. It is created in state 1 and released in
				/// state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator
				  var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_6.seq2330_filter
				  closure)
				{
					this.closure = closure;
				}



				int state = 1;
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
								// core.First takes the leading item of the input, which is cast to
								// a node. FilterElements then supplies the ITR6 children whose
								// enumerator drives state 2.
								var2_filter_elements_qname = 
								  core.FilterElements(
								  core.CreateQName("ITR6", 
								  "http://incometaxindiaefiling.gov.in/ITR6"), 
								  (mapforce.IMFNode) core.First(closure.var1_filter_elements_qname)).
								  GetEnumerator();
								break;
							case 2:
								// For example, if the first node has three ITR6 children and only
								// the second has ScheduleCG, the first call yields the second
								// child with Position 1. The next call scans the third child,
								// finds nothing and ends.
								while (var2_filter_elements_qname.MoveNext())
								{
									if (core.Exists(core.FilterElements(core.
									  CreateQName("ScheduleCG", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) 
									  var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								// Cleanup runs once. Afterwards state 0 makes every MoveNext
								// return false through the final return.
								state = 0;
								mapforce.MFEnumerator.Dispose(
								  var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Needed when enumeration is abandoned while still in state 2, because only state
				/// 3 releases the inner enumerator on its own.
				/// </summary>
				public void Dispose()
				{
					mapforce.MFEnumerator.Dispose(
					  var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}




		/// <summary>
		/// Three-item sequence for one context node: the given attribute, a new attribute named by
		/// var2_create_qname with the value "n", and a converted number from the
		/// Short-Term-Under-111A DateRange under var3_current.
		/// </summary>
		private class seq2331_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute that is created as the second item when that step runs.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the ScheduleCG path to Up16Of9To15Of12 is followed for the
			/// third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq2331_seq_(Altova.Mapforce.IMFNode 
			  var1_create_attribute_qname, 
			  Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode 
			  var3_current)
			{
				this.var1_create_attribute_qname = 
				  var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new 
				  MappingMapToExcel_file_6.seq2331_seq_.Enumerator(this);
			}
			/// <summary>
			/// Yields the three items in a fixed order, one per MoveNext. Position reads 1, 2 and
			/// 3, and the fourth call returns false.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq2331_seq_ closure;


				public Enumerator(MappingMapToExcel_file_6.seq2331_seq_ 
				  closure)
				{
					this.closure = closure;
				}



				/// <summary>
				/// 1, 2 and 3 name the item to yield next; 0 means all three have been produced.
				/// </summary>
				int state = 1;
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
								// The supplied attribute node is passed through as it is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The attribute is built only when this step runs, from
								// var2_create_qname and the boxed string "n".
								current = core.CreateAttribute(closure.var2_create_qname, 
								  core.Box("n"));
								pos++;
								return true;
							case 3:
								// State moves to 0 before the value is computed. If parsing or
								// conversion throws, later MoveNext calls return false instead of
								// trying again.
								state = 0;
								// Reads the text of the first Up16Of9To15Of12 element along the
								// ScheduleCG, AccruOrRecOfCG, Short-Term-Under-111A and DateRange
								// path. The text is parsed as a decimal, then converted to an
								// integer, an unsigned long, a decimal and a double, and finally
								// formatted with DoubleToString. The output is therefore the
								// string form of that double, not the original text, and each
								// conversion's own rules for fractions and range apply along the
								// way.
								current = 
								  altova.CoreTypes.DoubleToString(altova.CoreTypes.
								  DecimalToDouble(
								  altova.CoreTypes.ULongToDecimal(
								  altova.CoreTypes.DecimalToULong(
								  altova.CoreTypes.DecimalToInteger(
								  altova.CoreTypes.ParseDecimal(
								  altova.CoreTypes.NodeToString(
								  (mapforce.IMFNode) 
								  core.First(core.FilterElements(core.CreateQName(
								  "Up16Of9To15Of12", 
								  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
								  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
								  "DateRange", 
								  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
								  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
								  "Short-Term-Under-111A", 
								  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
								  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
								  "AccruOrRecOfCG", 
								  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
								  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
								  "ScheduleCG", 
								  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
								  closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached after all three items have been yielded.
					return false;
				}

				/// <summary>
				/// Nothing to release, because every item is computed directly from the closure's
				/// fields.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}




		/// <summary>
		/// Two-level filter that wraps seq2333_filter and keeps ITR6 elements whose
		/// ScheduleCG/AccruOrRecOfCG path has a Short-Term-Under-111A child, the same test
		/// seq2329_filter applies.
		/// </summary>
		private class seq2332_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2332_filter(System.Collections.IEnumerable 
			  var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = 
				  var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new 
				  MappingMapToExcel_file_6.seq2332_filter.Enumerator(
				  this);
			}
			/// <summary>
			/// Pulls from a seq2333_filter built over the closure's input and applies the
			/// Short-Term-Under-111A test to each result.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq2332_filter
				  closure;
				/// <summary>
				/// Inner enumerator. It exists only from the first MoveNext until the sequence ends
				/// or Dispose is called.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_6.seq2332_filter
				  closure)
				{
					this.closure = closure;
				}



				/// <summary>
				/// Uses the same states as the other filter enumerators: 1 to start, 2 to scan, 3
				/// to release and 0 when done.
				/// </summary>
				int state = 1;
				public void Reset()
				{
					// Marks the enumerator as finished: pos returns to 0, and MoveNext yields
					// nothing further.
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
								// The inner filter is created here rather than in the constructor,
								// so no input is read until the first MoveNext.
								var2_filter = 
								  new MappingMapToExcel_file_6.seq2333_filter(closure.var1_filter_elements_qname).
								  GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Match test: ScheduleCG, then AccruOrRecOfCG, then
									// Short-Term-Under-111A, each taken as the first child of the
									// previous step.
									if (core.Exists(core.FilterElements(core.CreateQName(
									  "Short-Term-Under-111A", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
									  "AccruOrRecOfCG", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
									  "ScheduleCG", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								// On normal completion the inner enumerator is released here, so a
								// later Dispose finds the field already null.
								state = 0;
								mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Covers the case where enumeration stops before state 3 is reached.
					mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter of the seq2332 chain. It yields the ITR6 children of the first input
		/// node that have a ScheduleCG child.
		/// </summary>
		private class seq2333_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2333_filter(System.Collections.IEnumerable 
			  var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = 
				  var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new 
				  MappingMapToExcel_file_6.seq2333_filter.Enumerator(
				  this);
			}
			/// <summary>
			/// State-driven scan over the ITR6 children of the first input node.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq2333_filter
				  closure;
				private System.Collections.IEnumerator
				  var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_6.seq2333_filter
				  closure)
				{
					this.closure = closure;
				}



				int state = 1;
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
								// Only the first item of the input is consulted; any further items
								// are ignored.
								var2_filter_elements_qname = 
								  core.FilterElements(
								  core.CreateQName("ITR6", 
								  "http://incometaxindiaefiling.gov.in/ITR6"), 
								  (mapforce.IMFNode) core.First(closure.var1_filter_elements_qname)).
								  GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Keeps the ITR6 element only when ScheduleCG is found under
									// it.
									if (core.Exists(core.FilterElements(core.
									  CreateQName("ScheduleCG", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) 
									  var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// No ITR6 child left, so control moves to cleanup.
								state = 3;
								break;
							case 3:
								state = 0;
								mapforce.MFEnumerator.Dispose(
								  var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the ITR6 child enumerator when iteration is abandoned early.
					mapforce.MFEnumerator.Dispose(
					  var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}




		/// <summary>
		/// Three-item sequence laid out like seq2331_seq_, except that the number comes from the
		/// Up16Of12To15Of3 element under the same Short-Term-Under-111A DateRange.
		/// </summary>
		private class seq2334_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node whose ScheduleCG subtree supplies the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq2334_seq_(Altova.Mapforce.IMFNode 
			  var1_create_attribute_qname, 
			  Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode 
			  var3_current)
			{
				this.var1_create_attribute_qname = 
				  var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new 
				  MappingMapToExcel_file_6.seq2334_seq_.Enumerator(this);
			}
			/// <summary>
			/// Yields the passed attribute, then a new attribute with the value "n", then the
			/// converted number, with Position counting 1 to 3.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq2334_seq_ closure;


				public Enumerator(MappingMapToExcel_file_6.seq2334_seq_ 
				  closure)
				{
					this.closure = closure;
				}



				int state = 1;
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
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is an attribute created from var2_create_qname
								// with the boxed text "n".
								current = core.CreateAttribute(closure.var2_create_qname, 
								  core.Box("n"));
								pos++;
								return true;
							case 3:
								// The finished state is set before the conversion chain runs, so a
								// failure there ends the sequence.
								state = 0;
								// Applies the same parse-and-convert chain as seq2331_seq_,
								// reading Up16Of12To15Of3 instead. The result written out is
								// DoubleToString of the converted value.
								current = 
								  altova.CoreTypes.DoubleToString(altova.CoreTypes.
								  DecimalToDouble(
								  altova.CoreTypes.ULongToDecimal(
								  altova.CoreTypes.DecimalToULong(
								  altova.CoreTypes.DecimalToInteger(
								  altova.CoreTypes.ParseDecimal(
								  altova.CoreTypes.NodeToString(
								  (mapforce.IMFNode) 
								  core.First(core.FilterElements(core.CreateQName(
								  "Up16Of12To15Of3", 
								  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
								  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
								  "DateRange", 
								  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
								  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
								  "Short-Term-Under-111A", 
								  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
								  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
								  "AccruOrRecOfCG", 
								  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
								  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
								  "ScheduleCG", 
								  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
								  closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}




		/// <summary>
		/// Outermost level of a three-level chain. seq2337_filter picks ITR6 elements that have
		/// ScheduleCG, seq2336_filter keeps those that have AccruOrRecOfCG/Short-Term, and this
		/// filter keeps those whose Short-Term has a DateRange/Upto15Of6 element.
		/// </summary>
		private class seq2335_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2335_filter(System.Collections.IEnumerable 
			  var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = 
				  var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new 
				  MappingMapToExcel_file_6.seq2335_filter.Enumerator(
				  this);
			}
			/// <summary>
			/// Pulls from seq2336_filter and applies the Upto15Of6 test to each item.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq2335_filter
				  closure;
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_6.seq2335_filter
				  closure)
				{
					this.closure = closure;
				}



				int state = 1;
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
								// Each new enumerator builds a new seq2336_filter, which in turn
								// builds a new seq2337_filter, so the whole chain restarts from
								// the input.
								var2_filter = 
								  new MappingMapToExcel_file_6.seq2336_filter(closure.var1_filter_elements_qname).
								  GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Five-level path test through ScheduleCG, AccruOrRecOfCG,
									// Short-Term, DateRange and Upto15Of6. Only the last step is
									// tested for existence; each earlier step takes its first
									// match.
									if (core.Exists(core.FilterElements(core.CreateQName(
									  "Upto15Of6", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
									  "DateRange", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
									  "Short-Term", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
									  "AccruOrRecOfCG", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
									  "ScheduleCG", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) var2_filter.Current)))))))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// The middle level has run out, so control moves to cleanup.
								state = 3;
								break;
							case 3:
								state = 0;
								mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the seq2336_filter enumerator if the caller stops early.
					mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle level of the seq2335 chain. It passes through results of seq2337_filter that have
		/// a ScheduleCG/AccruOrRecOfCG/Short-Term path.
		/// </summary>
		private class seq2336_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2336_filter(System.Collections.IEnumerable 
			  var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = 
				  var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new 
				  MappingMapToExcel_file_6.seq2336_filter.Enumerator(
				  this);
			}
			/// <summary>
			/// Scans seq2337_filter results one at a time and stops at each one that has
			/// Short-Term.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq2336_filter
				  closure;
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_6.seq2336_filter
				  closure)
				{
					this.closure = closure;
				}



				int state = 1;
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
								// Built from the same input sequence that seq2335_filter hands
								// down.
								var2_filter = 
								  new MappingMapToExcel_file_6.seq2337_filter(closure.var1_filter_elements_qname).
								  GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Tests for Short-Term only; the DateRange check is left to
									// the outer seq2335_filter.
									if (core.Exists(core.FilterElements(core.CreateQName(
									  "Short-Term", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
									  "AccruOrRecOfCG", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
									  "ScheduleCG", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) var2_filter.Current)))))))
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
								mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the seq2337_filter enumerator held since state 1.
					mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost level of the seq2335 chain, performing the same ITR6-with-ScheduleCG scan as
		/// seq2330_filter.
		/// </summary>
		private class seq2337_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2337_filter(System.Collections.IEnumerable 
			  var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = 
				  var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new 
				  MappingMapToExcel_file_6.seq2337_filter.Enumerator(
				  this);
			}
			/// <summary>
			/// Enumerates ITR6 children of the first input node, keeping those that have
			/// ScheduleCG.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq2337_filter
				  closure;
				private System.Collections.IEnumerator
				  var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_6.seq2337_filter
				  closure)
				{
					this.closure = closure;
				}



				int state = 1;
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
								// Takes the first node of the input and enumerates its ITR6
								// children.
								var2_filter_elements_qname = 
								  core.FilterElements(
								  core.CreateQName("ITR6", 
								  "http://incometaxindiaefiling.gov.in/ITR6"), 
								  (mapforce.IMFNode) core.First(closure.var1_filter_elements_qname)).
								  GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// An ITR6 child without ScheduleCG is skipped and the loop
									// continues to the next child.
									if (core.Exists(core.FilterElements(core.
									  CreateQName("ScheduleCG", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) 
									  var2_filter_elements_qname.Current)))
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
								mapforce.MFEnumerator.Dispose(
								  var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					mapforce.MFEnumerator.Dispose(
					  var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}




		/// <summary>
		/// Three-item sequence that yields the given attribute, a new attribute with the value "n",
		/// and a number from ScheduleCG/AccruOrRecOfCG/Short-Term/DateRange/Upto15Of6 under
		/// var3_current.
		/// </summary>
		private class seq2338_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2338_seq_(Altova.Mapforce.IMFNode 
			  var1_create_attribute_qname, 
			  Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode 
			  var3_current)
			{
				this.var1_create_attribute_qname = 
				  var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new 
				  MappingMapToExcel_file_6.seq2338_seq_.Enumerator(this);
			}
			/// <summary>
			/// Produces its three items in order. After the third item, MoveNext returns false.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq2338_seq_ closure;


				public Enumerator(MappingMapToExcel_file_6.seq2338_seq_ 
				  closure)
				{
					this.closure = closure;
				}



				int state = 1;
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
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Creates the second item as an attribute named by
								// var2_create_qname with the text "n".
								current = core.CreateAttribute(closure.var2_create_qname, 
								  core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Applies the same conversion chain as the other seq_ classes to
								// the Upto15Of6 text found under Short-Term rather than
								// Short-Term-Under-111A.
								current = 
								  altova.CoreTypes.DoubleToString(altova.CoreTypes.
								  DecimalToDouble(
								  altova.CoreTypes.ULongToDecimal(
								  altova.CoreTypes.DecimalToULong(
								  altova.CoreTypes.DecimalToInteger(
								  altova.CoreTypes.ParseDecimal(
								  altova.CoreTypes.NodeToString(
								  (mapforce.IMFNode) 
								  core.First(core.FilterElements(core.CreateQName(
								  "Upto15Of6", 
								  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
								  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
								  "DateRange", 
								  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
								  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
								  "Short-Term", 
								  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
								  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
								  "AccruOrRecOfCG", 
								  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
								  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
								  "ScheduleCG", 
								  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
								  closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing is held between steps, so Dispose has no work to do.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}




		private partial class seq2339_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, passed on unchanged to the seq2340_filter created in the
			/// enumerator's first step.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2339_filter(System.Collections.IEnumerable 
			  var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = 
				  var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new 
				  MappingMapToExcel_file_6.seq2339_filter.Enumerator(
				  this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq2339_filter
				  closure;
				/// <summary>
				/// Enumerator over seq2340_filter results. It is created in state 1 and released in
				/// state 3.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_6.seq2339_filter
				  closure)
				{
					this.closure = closure;
				}



				/// <summary>
				/// Starts at 1 so that the first MoveNext creates the inner enumerator; 0 is the
				/// finished state.
				/// </summary>
				int state = 1;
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
								// Wraps a seq2340_filter over the same input; the first call
								// builds it, and later calls reuse it.
								var2_filter = 
								  new MappingMapToExcel_file_6.seq2340_filter(closure.var1_filter_elements_qname).
								  GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Keeps an item when its first ScheduleCG has an
									// AccruOrRecOfCG whose first match has a Short-Term child.
									if (core.Exists(core.FilterElements(core.CreateQName(
									  "Short-Term", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
									  "AccruOrRecOfCG", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) core.First(core.FilterElements(core.CreateQName(
									  "ScheduleCG", 
									  "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									  (mapforce.IMFNode) var2_filter.Current)))))))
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
								// Releases the seq2340_filter enumerator after the last item and
								// nulls the field, so state 0 then ends every later call.
								mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

			}
		}
	}
}
