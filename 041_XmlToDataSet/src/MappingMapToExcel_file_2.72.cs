
/*
 * Builds lazily evaluated sequences over an XML tax-return tree that first select matching
 * elements and then emit small fixed groups of output items. Each nested class stores its
 * constructor arguments, and its GetEnumerator returns a new Enumerator: a state machine whose
 * MoveNext moves an integer state forward and yields one item for each true result. The filter
 * classes form chains: the innermost picks the ITR2 children of the first source item that contain
 * ScheduleCGFor23, the middle keeps those whose first ScheduleCGFor23 holds AccruOrRecOfCG, and
 * the outer keeps those whose first AccruOrRecOfCG also holds Long-Term-112_1_Applicable. Each
 * seq_ class yields a passed-in node, a new attribute, and one DateRange amount read below that
 * path, returned as text after a numeric round trip. Nothing is read until MoveNext is called, and
 * each enumerator keeps its own state, so two passes over one sequence do not affect each other.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		#region ConnectionDefinition_ItemDefines

		private partial class seq772_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// State 1 means nothing has been yielded yet, 2 and 3 name the next item to
				/// produce, and 0 means finished, which also ends the while loop in MoveNext.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Keeps the owning sequence so the captured nodes and name are read only when each
				/// item is requested.
				/// </summary>
				public Enumerator(seq772_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the finished state, so MoveNext returns false afterwards; a new pass has to
				/// come from GetEnumerator, which starts a fresh enumerator at state 1. Also zeroes
				/// the count read by Position.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items yielded so far: 1 after the first successful MoveNext and 3
				/// after the last.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Holds the item stored by the last successful MoveNext; the finishing path does
				/// not clear it.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Yields exactly three items in a fixed order, one per call. Each case sets the
				/// next state before it returns, so the following call resumes at the right step; a
				/// fourth call finds state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the node handed to the sequence, passed
								// through unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is a new attribute, named by the captured name,
								// whose value is the boxed text "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								// Because state becomes 0 before the value below is computed, a
								// later MoveNext returns false even if that conversion throws.
								state = 0;
								// Walks from the captured node through ScheduleCGFor23,
								// AccruOrRecOfCG, Long-Term-112_1_Applicable and DateRange to
								// Upto15Of9, taking the first match at each level. The text is
								// then parsed as a decimal, narrowed to a whole number and an
								// unsigned long, widened back to decimal and double, and turned
								// into a string. For text 5000, every step holds 5000 until
								// DoubleToString writes it out again. Fractional digits cannot
								// survive the whole-number step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Upto15Of9", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Long-Term-112_1_Applicable", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only after state has become 0, that is, after the third item or
					// after Reset.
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

		#endregion ConnectionDefinition_ItemDefines

		#region ConnectionDefinition_FilterDefines

		/// <summary>
		/// The outer filter of the first chain passes on, unchanged, each item from seq774_filter
		/// whose first ScheduleCGFor23 child's first AccruOrRecOfCG child contains a
		/// Long-Term-112_1_Applicable element.
		/// </summary>
		private class seq773_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// 1 means not started, 2 means pulling from the inner sequence, 3 means cleanup is
				/// due, and 0 means done.
				/// </summary>
				private int state = 1;
				private seq773_filter closure;
				/// <summary>
				/// The inner enumerator from seq774_filter. It is created on the first MoveNext and
				/// released and nulled once it runs out.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq773_filter closure)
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
				/// Pulls from the inner enumerator until an item passes the test or the input ends,
				/// and returns at most one item per call. Rejected items are skipped within the
				/// same call by jumping back to case 2.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Building the inner chain here, not in the constructor, means
								// nothing is read from the source until the first item is
								// requested.
								var2_filter = new MappingMapToExcel_file_2.seq774_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								// When the inner sequence is exhausted, the state moves to 3 so
								// that cleanup runs in this same call.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								state = 2;
								// Only the deepest step is tested for existence. Each First keeps
								// just the first ScheduleCGFor23 and the first AccruOrRecOfCG, so
								// a Long-Term-112_1_Applicable under a second AccruOrRecOfCG does
								// not make the item pass.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Long-Term-112_1_Applicable", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								else
									goto case 2;
							case 3:
								// Releases the inner enumerator and sets state 0, so further calls
								// return false without touching it.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller stop early: it releases the inner enumerator even if that
				/// enumerator was never exhausted, and clears the field.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			/// <summary>
			/// The source sequence is passed unchanged down the chain; only seq775_filter reads it,
			/// and then only its first item.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq773_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns an independent enumerator starting at state 1, so repeated passes
			/// re-evaluate the whole chain.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq773_filter.Enumerator(this);
			}
		}

		#endregion ConnectionDefinition_FilterDefines

		#region ConnectionDefinition_FilterDefines

		/// <summary>
		/// The middle filter of the first chain keeps each item from seq775_filter whose first
		/// ScheduleCGFor23 child contains an AccruOrRecOfCG element.
		/// </summary>
		private class seq774_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq774_filter closure;
				/// <summary>
				/// Enumerator over seq775_filter, opened on the first MoveNext and released when
				/// exhausted or disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq774_filter closure)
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
				/// Works like the outer filter's loop: it skips non-matching items inside one call
				/// and moves to cleanup in state 3 when the input ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Opening seq775_filter here delays any read of the source until
								// the first item is requested.
								var2_filter = new MappingMapToExcel_file_2.seq775_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								state = 2;
								// Only the first ScheduleCGFor23 is inspected, so an
								// AccruOrRecOfCG under a later ScheduleCGFor23 is ignored.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								else
									goto case 2;
							case 3:
								// Cleanup releases and nulls the inner enumerator before reporting
								// the end.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when a caller abandons the pass before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			/// <summary>
			/// The source handed straight to seq775_filter.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq774_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq774_filter.Enumerator(this);
			}
		}

		#endregion ConnectionDefinition_FilterDefines

		#region ConnectionDefinition_FilterDefines

		/// <summary>
		/// The innermost filter yields the ITR2 children of the first source item that have at
		/// least one ScheduleCGFor23 child. ITR2 is matched in its own namespace, while the deeper
		/// names share another.
		/// </summary>
		private class seq775_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq775_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children of the first source item.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq775_filter closure)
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
								// Only the first item of the source is examined, and later items
								// are ignored. The cast to IMFNode requires that first item to be
								// a node.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								state = 2;
								// Here the presence of any ScheduleCGFor23 child is enough; no
								// deeper element is required.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								else
									goto case 2;
							case 3:
								// Ends the pass and releases the child enumerator once all ITR2
								// children have been tried.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator if the pass stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			/// <summary>
			/// The source whose first item is the parent of the ITR2 elements.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq775_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq775_filter.Enumerator(this);
			}
		}

		#endregion ConnectionDefinition_FilterDefines

		#region ConnectionDefinition_ItemDefines

		/// <summary>
		/// Yields the same three-item group as seq772_seq_: the captured node, an attribute with
		/// value "n", and an amount, here taken from Up16Of9To15Of12 under DateRange.
		/// </summary>
		private class seq776_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// 1 yields the node, 2 the attribute, 3 the amount, and 0 ends.
				/// </summary>
				private int state = 1;
				private seq776_seq_ closure;
				public Enumerator(seq776_seq_ closure)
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
				/// Returns true exactly three times and then false; there is no loop back, so each
				/// enumerator yields one group.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Passes the supplied node through as the first item.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Creates a fresh attribute on every pass, so two enumerators
								// produce distinct attribute objects.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Follows the path ScheduleCGFor23, AccruOrRecOfCG,
								// Long-Term-112_1_Applicable, DateRange, Up16Of9To15Of12, taking
								// the first match at each level, then converts the text through
								// decimal, whole number, unsigned long, decimal and double back to
								// a string. For text 12000 the value stays 12000 through every
								// step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Up16Of9To15Of12", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Long-Term-112_1_Applicable", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, because no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created for the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the DateRange path is walked.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the three inputs; the path walk and the conversions run only when MoveNext
			/// reaches state 3.
			/// </summary>
			public seq776_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each enumerator starts at state 1 and yields the full group again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq776_seq_.Enumerator(this);
			}
		}

		#endregion ConnectionDefinition_ItemDefines

		#region ConnectionDefinition_FilterDefines

		/// <summary>
		/// The outer filter of the second chain applies the same Long-Term-112_1_Applicable test as
		/// seq773_filter, but draws its items from seq778_filter.
		/// </summary>
		private class seq777_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq777_filter closure;
				/// <summary>
				/// Inner enumerator over seq778_filter, created lazily and cleared once finished.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq777_filter closure)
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
				/// Yields matching items one per call and silently skips the rest; once the input
				/// ends it cleans up and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The source sequence travels down to seq779_filter, where the
								// ITR2 children are finally selected.
								var2_filter = new MappingMapToExcel_file_2.seq778_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								state = 2;
								// The item passes only if the first ScheduleCGFor23, then its
								// first AccruOrRecOfCG, contains at least one
								// Long-Term-112_1_Applicable.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Long-Term-112_1_Applicable", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								else
									goto case 2;
							case 3:
								// Setting state 0 here means later MoveNext calls return false at
								// once.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner chain when enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			/// <summary>
			/// The source, forwarded unchanged to the inner filters.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq777_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq777_filter.Enumerator(this);
			}
		}

		#endregion ConnectionDefinition_FilterDefines

		#region ConnectionDefinition_FilterDefines

		/// <summary>
		/// The middle filter of the second chain keeps items from seq779_filter whose first
		/// ScheduleCGFor23 holds an AccruOrRecOfCG.
		/// </summary>
		private class seq778_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq778_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq778_filter closure)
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
				/// Same pull-and-test loop as the other filters: state 2 repeats until a match is
				/// found or the input runs out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Opens the innermost filter lazily on the first call.
								var2_filter = new MappingMapToExcel_file_2.seq779_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								state = 2;
								// Requires AccruOrRecOfCG directly under the first ScheduleCGFor23
								// child of the ITR2 item.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								else
									goto case 2;
							case 3:
								// Releases the inner enumerator and marks the pass finished.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if the caller disposes before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq778_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq778_filter.Enumerator(this);
			}
		}

		#endregion ConnectionDefinition_FilterDefines

		#region ConnectionDefinition_FilterDefines

		/// <summary>
		/// The innermost filter of the second chain: ITR2 children of the first source item that
		/// have a ScheduleCGFor23 child.
		/// </summary>
		private class seq779_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq779_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq779_filter closure)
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
								// Reads only the first source item and enumerates its ITR2
								// children in document order.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								state = 2;
								// Keeps an ITR2 element if at least one ScheduleCGFor23 child
								// exists.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								else
									goto case 2;
							case 3:
								// Releases the child enumerator once every ITR2 child has been
								// checked.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator when a pass ends early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq779_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq779_filter.Enumerator(this);
			}
		}

		#endregion ConnectionDefinition_FilterDefines

		#region ConnectionDefinition_ItemDefines

		/// <summary>
		/// Yields the node, attribute and amount group, with the amount taken from Up16Of12To15Of3
		/// under DateRange.
		/// </summary>
		private class seq780_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq780_seq_ closure;
				public Enumerator(seq780_seq_ closure)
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
				/// Three calls yield the three items in order; later calls return false because
				/// state is 0.
				/// </summary>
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
								// The attribute is named by the captured name and always carries
								// the value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								// Finishing is marked before the conversion, so an exception below
								// still leaves the enumerator ended.
								state = 0;
								// Walks the same path as the other amounts but ends at
								// Up16Of12To15Of3, using the first match at each level. For text
								// 750 the chain of conversions yields the string form of 750.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Up16Of12To15Of3", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Long-Term-112_1_Applicable", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
			/// Node returned unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node for the DateRange path walk.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq780_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq780_seq_.Enumerator(this);
			}
		}

		#endregion ConnectionDefinition_ItemDefines

		#region ConnectionDefinition_FilterDefines

		/// <summary>
		/// The outer filter of the third chain, with the same Long-Term-112_1_Applicable test as
		/// seq773_filter, fed by seq782_filter.
		/// </summary>
		private class seq781_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq781_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq781_filter closure)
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
				/// Returns the next item that passes the test, skipping failures in the same call,
				/// and releases the inner enumerator when the input ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner chain is built on the first call, so creating this
								// sequence reads nothing.
								var2_filter = new MappingMapToExcel_file_2.seq782_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								state = 2;
								// Only the first ScheduleCGFor23 and its first AccruOrRecOfCG are
								// examined for a Long-Term-112_1_Applicable child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Long-Term-112_1_Applicable", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								else
									goto case 2;
							case 3:
								// Ends the pass and drops the inner enumerator.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner chain when iteration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq781_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq781_filter.Enumerator(this);
			}
		}

		#endregion ConnectionDefinition_FilterDefines

		#region ConnectionDefinition_FilterDefines

		/// <summary>
		/// The middle filter of the third chain keeps items from seq783_filter whose first
		/// ScheduleCGFor23 holds an AccruOrRecOfCG.
		/// </summary>
		private class seq782_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq782_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq782_filter closure)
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
				/// Loops in state 2 over the input from seq783_filter until a match is found or it
				/// is exhausted.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Items come from seq783_filter's enumerator, which starts lazily
								// here.
								var2_filter = new MappingMapToExcel_file_2.seq783_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								state = 2;
								// The test needs AccruOrRecOfCG under the first ScheduleCGFor23
								// only.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								else
									goto case 2;
							case 3:
								// Releases the inner enumerator so the chain below can free its
								// own resources.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when the caller abandons the pass.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq782_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq782_filter.Enumerator(this);
			}
		}

		#endregion ConnectionDefinition_FilterDefines

		#region ConnectionDefinition_FilterDefines

		private partial class seq783_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Starts at 1, so the first MoveNext opens the ITR2 child enumerator.
				/// </summary>
				private int state = 1;
				private seq783_filter closure;
				/// <summary>
				/// The ITR2 child enumerator, held between calls so each MoveNext resumes where the
				/// last one stopped.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq783_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Marks the enumerator finished and clears the count; a new pass comes from
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of ITR2 items yielded so far in this pass.
				/// </summary>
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
			}
			/// <summary>
			/// Source whose first item is searched for ITR2 children.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq783_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call starts a separate pass over the first source item's children.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq783_filter.Enumerator(this);
			}
		}

		#endregion ConnectionDefinition_FilterDefines
	}
}
