/*
 * Builds lazy, enumerable sequences used by a partial mapping class to read one subtree of an XML
 * input. Filter pairs narrow an input sequence in two stages. The inner filter takes the first
 * input item and keeps its ITR6 children that hold a ScheduleDPM element. The outer filter keeps
 * only those whose first ScheduleDPM, then first PlantMachinery, has a Rate30 child. Each
 * three-item seq class yields a node it was given, a new attribute with value "n", and the text of
 * one field under ScheduleDPM/PlantMachinery/Rate30/DepreciationDetail of a current node, pushed
 * through a numeric conversion chain; every enumerator is a state machine whose state picks the
 * next step and whose pos counts the items yielded.
 */
namespace XmlToDataSet
{
	using System.Web;

	using System.Collections;

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
			#region _constant_sequence_ start (seq7180)

			private partial class seq1421_seq_ : System.Collections.IEnumerable
			{
				/// <summary>
				/// Each call returns a fresh enumerator starting at state 1, so separate passes
				/// over the same closure run independently and compute the third item again on each
				/// pass.
				/// </summary>
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
		
				/// <summary>
				/// Yields exactly three items per pass. It reads its inputs from the closure fields
				/// and holds no inner enumerator.
				/// </summary>
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					/// <summary>
					/// Values 1 to 3 name the next item to yield. The value 0 means finished, after
					/// which MoveNext skips its loop and returns false.
					/// </summary>
					private int state = 1;
		
					public Enumerator(seq1421_seq_ closure)
					{
						this.closure = closure;
					}
		
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
		
					/// <summary>
					/// Counts the items yielded so far, so it is 1, 2 and then 3 after each
					/// successful MoveNext of a full pass.
					/// </summary>
					public int Position
					{
						get { return pos; }
					}
		
					/// <summary>
					/// Holds the sequence object whose fields supply the node, the QName and the
					/// current node used by the three cases.
					/// </summary>
					private seq1421_seq_ closure;
					private object current;
		
					public object Current
					{
						get { return current; }
					}
		
					private int pos = 0;
		
					/// <summary>
					/// Each case sets the follow-up state before it yields, so a pass runs through
					/// states 1, 2, 3 and then 0. A fourth call finds state 0 and returns false
					/// without touching current.
					/// </summary>
					public bool MoveNext()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
									state = 2;
									
									// The first item is the closure's node reference itself,
									// passed on unchanged.
									current = closure.var1_create_attribute_qname;
									pos++;
									return true;
								
								
								case 2:
									state = 3;
									
									// The second item is a new attribute named by the closure's
									// QName, with the boxed string "n" as its value. It is built
									// again on every pass rather than reused.
									current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									pos++;
									return true;
								
								
								case 3:
									// Setting state to 0 before returning true makes this the last
									// item of the pass.
									state = 0;
									// Walks down from the current node, taking the first
									// ScheduleDPM, PlantMachinery, Rate30 and DepreciationDetail
									// element in turn, then the first AdditionsGrThan180Days. It
									// reads that element's text and parses it as a decimal. The
									// value then passes through integer and unsigned long types
									// before becoming a double and then a string. For text 250.75
									// the integer step already drops the .75, so no fraction
									// reaches the output.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
									pos++;
									return true;
							}
						}
						return false;
					}
		
					/// <summary>
					/// Empty because this enumerator owns no inner enumerator that would need
					/// releasing.
					/// </summary>
					public void Dispose()
					{
					}
				}
					}
		
		#endregion
		#region Struct _filter start (seq7178)
		
		/// <summary>
		/// Outer filter: passes the stored sequence to seq1423_filter and keeps only the ITR6
		/// elements where Rate30 exists beneath their first ScheduleDPM and first PlantMachinery.
		/// </summary>
		private class seq1422_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence handed unchanged to the inner filter, which reads only its first
			/// item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1422_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
		
				public Enumerator(seq1422_filter closure)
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
		
				private seq1422_filter closure;
				private object current;
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Enumerator of the inner filter. It is created on the first MoveNext of a pass
				/// and released when the input runs out or Dispose is called.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				private int pos = 0;
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								// Case 1 only sets up the inner enumerator and breaks out of the
								// switch, so the outer while loop enters case 2 within the same
								// call.
								var2_filter = new seq1423_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								// Pulls inner items until one passes the test. A match returns
								// with state still 2, so the next call resumes the scan from the
								// following item instead of starting over.
								while (true)
								{
									if (!var2_filter.MoveNext())
									{
										// When the input runs out, state moves to 3. The two
										// breaks leave the inner loop and the switch, and the
										// outer loop then runs case 3 in this same call.
										state = 3;
										break;
									}
									
									// Only the first ScheduleDPM and the first PlantMachinery are
									// examined. A Rate30 that sits only under a later sibling of
									// either one does not let the item pass.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
									{
										// The yielded item is the ITR6 element itself, not the
										// Rate30 node found beneath it.
										current = var2_filter.Current;
										
										pos++;
										return true;
									}
								}
								break;
							
							case 3:
								state = 0;
								// Releases the inner enumerator as soon as the scan ends and
								// clears the field, so a later Dispose call receives null instead
								// of the spent enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
								
								return false;
						}
					}
					return false;
				}

					/// <summary>
					/// Lets a caller that stops before the end release the inner enumerator; it is
					/// the same call that case 3 makes at the natural end of a pass.
					/// </summary>
					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					}
				}
		}

		#endregion
		#region Struct _filter start (seq7177)
		
		/// <summary>
		/// Inner filter: selects the ITR6 children of the first item of the stored sequence and
		/// yields those that have at least one ScheduleDPM child, in the order FilterElements
		/// returns them.
		/// </summary>
		private class seq1423_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1423_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
		
				public Enumerator(seq1423_filter closure)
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
		
				private seq1423_filter closure;
				private object current;
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Enumerates the ITR6 children. It is built once per pass in case 1 and dropped in
				/// case 3 or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int pos = 0;
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								// Only the first input item is searched; any later items in the
								// stored sequence are ignored. The ITR6 QName uses a different
								// namespace from the ScheduleDPM name and the names below it.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2:
								while (true)
								{
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									
									// Any ScheduleDPM child is enough at this stage. The stricter
									// PlantMachinery and Rate30 test is left to the outer filter
									// that wraps this one.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										
										pos++;
										return true;
									}
								}
								break;
							
							case 3:
								state = 0;
								// Frees the children enumerator once scanning ends, before
								// reporting the end of the sequence.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
								
								return false;
						}
					}
					return false;
				}

					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
					}
				}
		}

		#endregion
		#region Struct _create_node start (seq7181)

		/// <summary>
		/// Same three-item shape as seq1421_seq_. It takes its node, QName and current node through
		/// the constructor, and its third item reads RealizationTotalPeriod.
		/// </summary>
		private class seq1424_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// QName given to the attribute yielded as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the path to the third item's field starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq1424_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
		
				public Enumerator(seq1424_seq_ closure)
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
		
				private seq1424_seq_ closure;
				private object current;
		
				public object Current
				{
					get { return current; }
				}
		
				private int pos = 0;
		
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
								
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							
							
							case 3:
								state = 0;
								// Follows the same path and numeric chain as the
								// AdditionsGrThan180Days item, but ends at RealizationTotalPeriod.
								// Because only the first element at each level is followed, a
								// second DepreciationDetail is never read.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
		
				/// <summary>
				/// Nothing to release, since this enumerator keeps no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
					}
		
		#endregion
		#region Struct _filter start (seq7186)
		
		/// <summary>
		/// Outer filter built on seq1426_filter, with the same Rate30 test as seq1422_filter.
		/// </summary>
		private class seq1425_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1425_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
		
				public Enumerator(seq1425_filter closure)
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
		
				private seq1425_filter closure;
				private object current;
		
				public object Current
				{
					get { return current; }
				}
		
				private System.Collections.IEnumerator var2_filter;

				private int pos = 0;
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								// A new seq1426_filter is built on each pass, so the first input
								// item is searched again every time this sequence is enumerated.
								var2_filter = new seq1426_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								while (true)
								{
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									
									// Same existence test as the other outer filters: Rate30 under
									// the first PlantMachinery of the first ScheduleDPM of the
									// candidate.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										
										pos++;
										return true;
									}
								}
								break;
							
							case 3:
								state = 0;
								// Clearing the field after disposal keeps the end-of-pass cleanup
								// and Dispose from both acting on a live enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
								
								return false;
						}
					}
					return false;
				}

					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					}
				}
		}

		#endregion
		#region Struct _filter start (seq7184)
		
		/// <summary>
		/// Inner filter with the same rule as seq1423_filter: ITR6 children of the first input item
		/// that have a ScheduleDPM child.
		/// </summary>
		private class seq1426_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1426_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
		
				public Enumerator(seq1426_filter closure)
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
		
				private seq1426_filter closure;
				private object current;
		
				public object Current
				{
					get { return current; }
				}
		
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int pos = 0;
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								// Case 1 also breaks rather than returns, so the first call both
								// builds this enumerator and starts scanning it.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2:
								while (true)
								{
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									
									// A candidate without any ScheduleDPM child is skipped without
									// being yielded, and pos is left unchanged.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										
										pos++;
										return true;
									}
								}
								break;
							
							case 3:
								state = 0;
								// Disposal happens here only when every ITR6 child has been
								// scanned.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
								
								return false;
						}
					}
					return false;
				}

					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
					}
				}
		}

		#endregion
		#region Struct _create_node start (seq7188)

		/// <summary>
		/// Three-item sequence whose third item is the converted FullRateDeprAmt text under the
		/// same ScheduleDPM path.
		/// </summary>
		private class seq1427_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq1427_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
		
				public Enumerator(seq1427_seq_ closure)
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
		
				private seq1427_seq_ closure;
				private object current;
		
				public object Current
				{
					get { return current; }
				}
		
				private int pos = 0;
		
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
								
								// The attribute value is the literal "n" in every three-item class
								// here; only the QName passed in varies.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							
							
							case 3:
								state = 0;
								// The field name is the only difference from the other three-item
								// classes. The
								// ScheduleDPM/PlantMachinery/Rate30/DepreciationDetail steps match
								// theirs, so a change to that path must be repeated in each class.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
		
				/// <summary>
				/// Left empty because this enumerator holds no resources of its own.
				/// </summary>
				public void Dispose()
				{
				}
			}
					}
		
		#endregion
		#region Struct _filter start (seq7186)
		
		/// <summary>
		/// Outer filter over seq1429_filter, using the same Rate30 test as the other outer filters.
		/// </summary>
		private class seq1428_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1428_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
		
				public Enumerator(seq1428_filter closure)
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
		
				private seq1428_filter closure;
				private object current;
		
				public object Current
				{
					get { return current; }
				}
		
				private System.Collections.IEnumerator var2_filter;

				private int pos = 0;
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								// The inner enumerator is created only when MoveNext is first
								// called, not in the constructor.
								var2_filter = new seq1429_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								while (true)
								{
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									
									// Items whose first ScheduleDPM lacks PlantMachinery, or whose
									// first PlantMachinery lacks Rate30, are passed over.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										
										pos++;
										return true;
									}
								}
								break;
							
							case 3:
								state = 0;
								// After this step, state 0 makes any further MoveNext return false
								// through the final return.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
								
								return false;
						}
					}
					return false;
				}

					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					}
				}
		}

		#endregion
		#region Struct _filter start (seq7185)
		
		/// <summary>
		/// Inner filter with the same rule as seq1423_filter, used by seq1428_filter.
		/// </summary>
		private class seq1429_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1429_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
		
				public Enumerator(seq1429_filter closure)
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
		
				private seq1429_filter closure;
				private object current;
		
				public object Current
				{
					get { return current; }
				}
		
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int pos = 0;
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								// Takes the ITR6 children of only the first item of the stored
								// sequence.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2:
								while (true)
								{
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									
									// Keeps the candidate when at least one ScheduleDPM child
									// exists.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										
										pos++;
										return true;
									}
								}
								break;
							
							case 3:
								state = 0;
								// The children enumerator is released at the end of the scan.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
								
								return false;
						}
					}
					return false;
				}

					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
					}
				}
		}

		#endregion
		#region Struct _create_node start (seq7189)

		/// <summary>
		/// Three-item sequence whose third item is the converted AdditionsLessThan180Days text
		/// under ScheduleDPM/PlantMachinery/Rate30/DepreciationDetail.
		/// </summary>
		private class seq1430_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq1430_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
		
				public Enumerator(seq1430_seq_ closure)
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
		
				private seq1430_seq_ closure;
				private object current;
		
				public object Current
				{
					get { return current; }
				}
		
				private int pos = 0;
		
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
								
								// The second item is again a new attribute carrying "n", built on
								// each pass.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							
							
							case 3:
								state = 0;
								// Path example: for a current node holding
								// ScheduleDPM/PlantMachinery/Rate30/DepreciationDetail/AdditionsLessThan180Days,
								// only the first element at each level is followed. The text found
								// there is parsed as a decimal and then reduced through the
								// integer types before becoming a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
		
				/// <summary>
				/// No inner enumerator is held, so disposal has no work to do.
				/// </summary>
				public void Dispose()
				{
				}
			}
					}
		
		#endregion
		#region Struct _filter start (seq7194)
		
		/// <summary>
		/// Outer filter over seq1432_filter, with the same Rate30 existence test as the other outer
		/// filters.
		/// </summary>
		private class seq1431_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1431_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
		
				public Enumerator(seq1431_filter closure)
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
		
				private seq1431_filter closure;
				private object current;
		
				public object Current
				{
					get { return current; }
				}
		
				private System.Collections.IEnumerator var2_filter;

				private int pos = 0;
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								// The inner filter here is seq1432_filter, created from the same
								// stored sequence on each pass.
								var2_filter = new seq1432_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								while (true)
								{
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									
									// A match yields the inner item itself, and pos increases by
									// one for each match.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										
										pos++;
										return true;
									}
								}
								break;
							
							case 3:
								state = 0;
								// Ends the pass: the inner enumerator is freed and cleared before
								// false is returned.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
								
								return false;
						}
					}
					return false;
				}

					/// <summary>
					/// Releases the inner enumerator when a caller abandons the pass early.
					/// </summary>
					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					}
				}
		}

		#endregion
	}
}
