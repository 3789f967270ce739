/*
 * Walks an XML tree lazily through a chain of enumerables, each one a small state machine that
 * does its work only when MoveNext is called. The filter pairs narrow the input in two steps. The
 * inner filter takes the first node of its input, lists that node's ITR4 children and keeps those
 * with a ScheduleDPM child. The outer filter wraps the inner one and keeps only nodes that also
 * reach PlantMachinery and Rate60. Each seq_ type yields three items for one row: two attribute
 * nodes given to it, then one DepreciationDetail value turned into text. Each enumerator keeps its
 * own progress and reads shared inputs from the enumerable that created it.
 */
using System.Collections;

using Altova.Mapforce;
using Functions = Altova.Functions;
using CoreTypes = Altova.CoreTypes;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		#region Nested type: seq2900_filter
		private partial class seq2900_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yields the ITR4 children of the input's first node that hold at least one
			/// ScheduleDPM child. State 1 builds the child enumerator, state 2 scans it, state 3
			/// releases it and state 0 means finished.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps the owning enumerable so that its input is read only when the first
				/// MoveNext runs, not when the enumerator is built.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq2900_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves the machine to its finished state, so a MoveNext after this returns false
				/// at once and Position reads 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Null until the first successful MoveNext; after the end it still holds the last
				/// yielded node.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Counts the items yielded so far: 0 before the first match, 1 after it, and so
				/// on.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// The loop lets the setup state and the cleanup state run on into the next state
				/// within one call, so each call either returns a match or reaches the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first node of the input is searched, and its ITR4
								// children become the candidates, read one at a time.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// A match returns while state is still 2, so the next call resumes
								// this same child enumerator at the following child.
								while (var2_filter_elements_qname.MoveNext())
								{
									// A candidate passes when its ScheduleDPM children are not
									// empty. A node with two such children is yielded once, and a
									// node with none is skipped.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Reached only when the children are used up. The end is reported
								// from state 3 so that the child enumerator is released first.
								state = 3;
								break;
							case 3:
								state = 0;
								// Releases and clears the child enumerator before returning false,
								// so it is not held after the sequence ends.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the child enumerator whenever a reader stops, including partway through
				/// the scan. The state value is left unchanged.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2900_filter closure;
				/// <summary>
				/// Set in state 1, then cleared in state 3 or by Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// Starts at 1 so that the first MoveNext builds the child enumerator before
				/// scanning.
				/// </summary>
				private int state = 1;
			}
		}
		#endregion

		#region Nested type: seq2901_seq_
		/// <summary>
		/// Yields exactly three items for one row: the two attribute nodes given to the
		/// constructor, then the DepreciationAtHalfRate text found under ScheduleDPM,
		/// PlantMachinery, Rate60 and DepreciationDetail of the current node.
		/// </summary>
		private class seq2901_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq2901_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// State 0 ends the sequence here too, so a MoveNext after Reset yields nothing
				/// more.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public object Current
				{
					get { return current; }
				}

				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Each call runs one case and returns, moving through the states 1, 2, 3 and then
				/// 0. The loop is skipped once state is 0, so three true results are followed by
				/// false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
						state = 2;
						// The first attribute node is handed out as it is, and Position becomes 1.
						current = closure.var1_create_attribute_qname;
						pos++;

						return true;
						// The second attribute node follows, and Position becomes 2.
						case 2:
							state = 3;

						current = closure.var2_create_attribute_qname;
						pos++;
						
						return true;
						case 3:
						state = 0;
						// The value is computed only on the third call, not in the constructor,
						// and each path step follows the first matching child only. The text is
						// parsed as a decimal and passed through integer and unsigned long forms,
						// then back through double to text, so the result carries no fraction
						// part. For example, a source text of 2500 comes back as the number 2500
						// written as text.
						var val = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationAtHalfRate", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate60", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
						current = val;
						pos++;

						return true;
						}
					}

					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator owns no child enumerator.
				/// </summary>
				public void Dispose()
				{
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2901_seq_ closure;
				
				/// <summary>
				/// Starts at 1 so that the first call yields the first attribute node.
				/// </summary>
				private int state = 1;
			}

		/// <summary>
		/// These three fields are set at construction and read by every enumerator of this
		/// sequence. The first two are yielded directly, and the third is where the value path
		/// starts.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		

			public seq2901_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
this.var3_current = var3_current;

		}

			/// <summary>
			/// Returns a new enumerator with its own state on each call, so the same row can be
			/// read more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion

		#region Nested type: seq2902_filter
		/// <summary>
		/// Takes the ITR4 nodes from seq2903_filter in order and keeps those whose first
		/// ScheduleDPM child has a first PlantMachinery child with at least one Rate60 child.
		/// </summary>
		private class seq2902_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq2902_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public object Current
				{
					get { return current; }
				}

				public int Position
				{
					get { return pos; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Gives the inner filter the same input, so only ITR4 children
								// that already hold a ScheduleDPM child reach the test below.
								var2_filter = new MappingMapToExcel_file_4.seq2903_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Only the first ScheduleDPM and the first PlantMachinery are
									// followed. A Rate60 under a second PlantMachinery therefore
									// does not let the node pass.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate60", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// Once the inner filter runs dry, goes to state 3 so that its
								// enumerator is released before the end is reported.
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
					// Passes the release down to the inner filter's enumerator, whether or not the
					// scan has finished.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2902_filter closure;
				private IEnumerator var2_filter;
				
				private int state = 1;
			}
		/// <summary>
		/// Handed unchanged to the inner filter, where only its first node is searched.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		

			public seq2902_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
this.var1_filter_elements_qname = var1_filter_elements_qname;

		}

			/// <summary>
			/// Returns a fresh enumerator on each call, so a new inner filter is built for every
			/// reader.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion

		#region Nested type: seq2903_filter
		/// <summary>
		/// Applies the same ScheduleDPM test as seq2900_filter and supplies the candidates for
		/// seq2902_filter.
		/// </summary>
		private class seq2903_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq2903_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public object Current
				{
					get { return current; }
				}

				public int Position
				{
					get { return pos; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Reads the input only when the first call runs, and takes just
								// its first node.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Yields the candidate itself, not its ScheduleDPM child, so
									// the outer filter can walk the path again from the ITR4 node.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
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
								// Clears the enumerator after releasing it, so the finished state
								// holds no reference.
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

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2903_filter closure;
				private IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
			}
		/// <summary>
		/// Stored at construction and read by each enumerator in state 1.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		

			public seq2903_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
this.var1_filter_elements_qname = var1_filter_elements_qname;

		}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion

		#region Nested type: seq2904_seq_
		/// <summary>
		/// Three-item row built like seq2901_seq_, with AddlnDeprOnGT180DayAdditions as the third
		/// value.
		/// </summary>
		private class seq2904_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq2904_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public object Current
				{
					get { return current; }
				}

				public int Position
				{
					get { return pos; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
state = 2;
						

						// The attribute nodes come first and second, in constructor order.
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
// Uses the same path and conversions as the other row types, and only the last element name
// differs. A change to the number handling has to be repeated in every row type to keep the
// columns alike.
var val = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AddlnDeprOnGT180DayAdditions", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate60", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
						current = val;
						pos++;

						return true;
						}
					}

					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2904_seq_ closure;
				
				private int state = 1;
			}

		/// <summary>
		/// The third field is the node from which the ScheduleDPM path starts.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		

			public seq2904_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
this.var3_current = var3_current;

		}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion

		#region Nested type: seq2905_filter
		/// <summary>
		/// Same Rate60 test as seq2902_filter, with seq2906_filter as its source.
		/// </summary>
		private class seq2905_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq2905_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public object Current
				{
					get { return current; }
				}

				public int Position
				{
					get { return pos; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter gets the same input, so its ScheduleDPM test
								// runs before the path test below.
								var2_filter = new MappingMapToExcel_file_4.seq2906_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Keeps the node only if the first ScheduleDPM leads through
									// the first PlantMachinery to at least one Rate60.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate60", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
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
					// Releases the inner enumerator even when the reader stops before the end.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2905_filter closure;
				private IEnumerator var2_filter;
				
				private int state = 1;
			}
		private System.Collections.IEnumerable var1_filter_elements_qname;
		

			public seq2905_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
this.var1_filter_elements_qname = var1_filter_elements_qname;

		}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion

		#region Nested type: seq2906_filter
		/// <summary>
		/// ITR4 filter of the same form as seq2903_filter, feeding seq2905_filter.
		/// </summary>
		private class seq2906_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq2906_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public object Current
				{
					get { return current; }
				}

				public int Position
				{
					get { return pos; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Searches only the first node of the input, and its ITR4 children
								// are read one at a time.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// A node passes once it has any ScheduleDPM child.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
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

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2906_filter closure;
				private IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
			}
		private System.Collections.IEnumerable var1_filter_elements_qname;
		

			public seq2906_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
this.var1_filter_elements_qname = var1_filter_elements_qname;

		}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion

		#region Nested type: seq2907_seq_
		/// <summary>
		/// Three-item row like the others, with AddlnDeprOnLessThan180DayAdditions as the third
		/// value.
		/// </summary>
		private class seq2907_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq2907_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public object Current
				{
					get { return current; }
				}

				public int Position
				{
					get { return pos; }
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
// Reached on the third call only. It follows the first child at each path step and turns the
// parsed number into whole-number text through the same chain of conversions.
var val = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AddlnDeprOnLessThan180DayAdditions", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate60", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
						current = val;
						pos++;

						return true;
						}
					}

					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2907_seq_ closure;
				
				private int state = 1;
			}

		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		

			/// <summary>
			/// Takes the two attribute nodes to yield and the node from which the value path
			/// begins.
			/// </summary>
			public seq2907_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
this.var3_current = var3_current;

		}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion

		#region Nested type: seq2908_filter
		/// <summary>
		/// Same Rate60 test as the other outer filters, with seq2909_filter as its source.
		/// </summary>
		private class seq2908_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq2908_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public object Current
				{
					get { return current; }
				}

				public int Position
				{
					get { return pos; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// A new inner filter is built on every first call, so each reader
								// scans from the start.
								var2_filter = new MappingMapToExcel_file_4.seq2909_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// The path test follows only the first child at each step
									// before checking for Rate60.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate60", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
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
					var2_filter = null;
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2908_filter closure;
				private IEnumerator var2_filter;
				
				private int state = 1;
			}
		private System.Collections.IEnumerable var1_filter_elements_qname;
		

			public seq2908_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
this.var1_filter_elements_qname = var1_filter_elements_qname;

		}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion

		#region Nested type: seq2909_filter
		/// <summary>
		/// ITR4 filter like seq2903_filter, feeding seq2908_filter.
		/// </summary>
		private class seq2909_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq2909_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public object Current
				{
					get { return current; }
				}

				public int Position
				{
					get { return pos; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first node of the input is used, and its ITR4 children
								// are the candidates.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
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
					// Releases the child enumerator, whether or not the scan has finished.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2909_filter closure;
				private IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
			}
		private System.Collections.IEnumerable var1_filter_elements_qname;
		

			public seq2909_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
this.var1_filter_elements_qname = var1_filter_elements_qname;

		}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion

		#region Nested type: seq2910_seq_
		/// <summary>
		/// Three-item row like the others, with TotalDepreciation as the third value.
		/// </summary>
		private class seq2910_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq2910_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public object Current
				{
					get { return current; }
				}

				public int Position
				{
					get { return pos; }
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
// Computed only on the third call by following the same ScheduleDPM, PlantMachinery, Rate60 and
// DepreciationDetail path and the same number-to-text conversions.
var val = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalDepreciation", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate60", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
						current = val;
						pos++;

						return true;
						}
					}

					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2910_seq_ closure;
				
				private int state = 1;
			}

		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		

			/// <summary>
			/// Stores the row inputs, and no value is read until the third MoveNext.
			/// </summary>
			public seq2910_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
this.var3_current = var3_current;

		}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion

		#region Nested type: seq2911_filter
		private partial class seq2911_filter : System.Collections.IEnumerable
		{

		/// <summary>
		/// Stored at construction for the enumerator that this sequence creates.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		

			public seq2911_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
this.var1_filter_elements_qname = var1_filter_elements_qname;

		}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Returns a new Enumerator bound to this instance on every call.
				return new Enumerator(this);
			}
		}
		#endregion
	}
}
