/*
 * Reads values from an ITR6 input tree on demand, through nested enumerators that compute nothing
 * until MoveNext is called. The filter classes form chains of three levels. The innermost level
 * takes the first node of its source, lists that node's ITR6 child elements and keeps those that
 * have a ScheduleDOA child. The middle level keeps the survivors whose first ScheduleDOA has a
 * Ships child, and the outer level keeps those whose first Ships also has a Rate20 child. The seq_
 * classes yield three items in a fixed order: a given attribute node, a new attribute whose value
 * is "n", and the text of one depreciation amount read below
 * ScheduleDOA/Ships/Rate20/DepreciationDetail.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6
	{
		private partial class seq2035_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Each call advances one step through states 1, 2 and 3 and hands back one item,
				/// then sets state to 0. So a full pass gives exactly three items, and every later
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// State 1 yields the attribute node passed in through the closure,
							// unchanged. state is set to 2 before the return, so the next call
							// resumes at the second item.
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// The second item is built on every pass rather than stored: a fresh
							// attribute named by the closure's QName, holding the boxed string
							// "n".
							case 2: state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							// state is set to 0 before the return, so the outer while loop ends on
							// the next call and the method falls through to return false.
							case 3: state = 0;
								// Walks ScheduleDOA, Ships, Rate20, DepreciationDetail and then
								// HalfRateDeprAmt, taking the first match at each level. It reads
								// the node's text, parses it as a decimal and converts it to an
								// integer. That value goes through an unsigned long, back to
								// decimal, then to double, and is rendered as a string. For a text
								// of "1500", each step carries 1500 and the double is formatted as
								// the output.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HalfRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only when state is already 0, that is, after the third item or after
					// Reset.
					return false;
				}
				public void Dispose()
				{
				}
			}
		} // end of closure class MappingMapToExcel_file_6.seq2035_seq_
		/// <summary>
		/// Outer level of a filter chain. It passes on the nodes from seq2037_filter whose first
		/// ScheduleDOA has a first Ships that in turn has a Rate20 child.
		/// </summary>
		private class seq2036_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator is created per call, so separate passes over the same sequence
				// keep separate state and inner enumerators.
				return new MappingMapToExcel_file_6.seq2036_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The closure supplies the source sequence. The inner enumerator is not created
				/// until the first MoveNext.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq2036_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, the finished state, so MoveNext returns false after this rather
				/// than starting again. pos goes back to zero.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items yielded so far: 0 before the first MoveNext, 1 after the first
				/// match.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// State 1 opens the inner filter once. State 2 resumes that same inner enumerator
				/// on each call, so matches come out one at a time in source order. State 3
				/// disposes it and reports the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							// state changes before the inner enumerator is opened. Control then
							// falls straight into the state 2 block in the same call, so the first
							// call already returns a match if one exists.
							state = 2;
							var2_filter = new MappingMapToExcel_file_6.seq2037_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							// The loop resumes from where the previous call stopped, because
							// var2_filter persists in a field between calls.
							while (var2_filter.MoveNext())
							{
								// The middle level has already ensured that a ScheduleDOA with a
								// Ships child exists, so only Rate20 is new here. The path is
								// still walked again from the candidate node. For example, a node
								// whose first Ships holds only Rate15-like children fails, even if
								// a later Ships has Rate20, because only the first match at each
								// level is examined.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) == true)
								{
									// The candidate node itself is yielded, not the Rate20
									// element, so later mapping steps start again from the same
									// ITR6-level node.
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							// Reached when the inner sequence runs out. Cleanup runs at once in
							// the same call, through the state 3 block below.
							state = 3;
						}
						if (state == 3)
						{
							// state is set to 0 first, so any further MoveNext skips the loop and
							// returns false without touching the released enumerator.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner filter if the caller stops before the end. var2_filter is set
				/// to null here and at the end of iteration, so the reference is not kept after
				/// release.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private object current;
				private int pos;
				/// <summary>
				/// Starting at 1 is what makes the first MoveNext open the inner enumerator. 0
				/// means finished.
				/// </summary>
				private int state = 1;
				private MappingMapToExcel_file_6.seq2036_filter closure;
				/// <summary>
				/// Holds the open inner sequence between MoveNext calls. It exists only between
				/// state 1 and the end of state 3.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
			}
			/// <summary>
			/// Stores the source without reading it. Evaluation waits until an enumerator runs.
			/// </summary>
			public seq2036_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		} // end of closure class MappingMapToExcel_file_6.seq2036_filter
		/// <summary>
		/// Middle level of a chain. It yields the nodes from seq2038_filter whose first ScheduleDOA
		/// child has at least one Ships child.
		/// </summary>
		private class seq2037_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2037_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq2037_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The innermost filter receives the same source sequence this level
							// was given, unchanged.
							var2_filter = new MappingMapToExcel_file_6.seq2038_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Only the first ScheduleDOA is tested. A node whose first
								// ScheduleDOA lacks Ships is dropped, even if a later one has
								// Ships.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))) == true)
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
				private object current;
				private int pos;
				private int state = 1;
				private MappingMapToExcel_file_6.seq2037_filter closure;
				private System.Collections.IEnumerator var2_filter;
			}
			public seq2037_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		} // end of closure class MappingMapToExcel_file_6.seq2037_filter
		/// <summary>
		/// Innermost level of a chain. It works from the first node of its source rather than the
		/// whole source, and yields that node's ITR6 child elements that have a ScheduleDOA child.
		/// </summary>
		private class seq2038_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2038_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq2038_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// First takes only the leading item of the source, so any further
							// items in the source sequence never reach this chain.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// Any number of ScheduleDOA children is enough to pass. The levels
								// above look only at the first one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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
							// The enumeration of ITR6 children is released as soon as it is used
							// up, not left for Dispose.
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
				private object current;
				private int pos;
				private int state = 1;
				private MappingMapToExcel_file_6.seq2038_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
			public seq2038_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		} // end of closure class MappingMapToExcel_file_6.seq2038_filter
		/// <summary>
		/// The same three-item sequence as seq2035_seq_: a given attribute, an "n" attribute, and
		/// an amount. Here the amount is read from DepreciationAtFullRate instead of
		/// HalfRateDeprAmt.
		/// </summary>
		private class seq2039_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2039_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq2039_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3: state = 0;
								// Same path and conversion chain as the other seq_ classes. Only
								// the last element name, DepreciationAtFullRate, differs. The
								// first match is taken at every level of the walk.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationAtFullRate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator never opens another enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private int state = 1;
				private MappingMapToExcel_file_6.seq2039_seq_ closure;
			}
			/// <summary>
			/// The three values are captured once. Every enumerator over this object reads the same
			/// node and names.
			/// </summary>
			public seq2039_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Yielded as the first item exactly as given, with no copy or change in this class.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		} // end of closure class MappingMapToExcel_file_6.seq2039_seq_
		/// <summary>
		/// A second chain with the same Rate20 test as seq2036_filter, built on seq2041_filter and
		/// seq2042_filter. It gives a separate pass over the source.
		/// </summary>
		private class seq2040_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2040_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq2040_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// A new middle-level filter is built from the stored source each time
							// this enumerator starts.
							var2_filter = new MappingMapToExcel_file_6.seq2041_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Passes a node when its first ScheduleDOA, through that node's
								// first Ships, has any Rate20 child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) == true)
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
				private object current;
				private int pos;
				private int state = 1;
				private MappingMapToExcel_file_6.seq2040_filter closure;
				private System.Collections.IEnumerator var2_filter;
			}
			public seq2040_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		} // end of closure class MappingMapToExcel_file_6.seq2040_filter
		/// <summary>
		/// Middle level of the second chain, keeping nodes whose first ScheduleDOA has a Ships
		/// child.
		/// </summary>
		private class seq2041_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2041_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq2041_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							var2_filter = new MappingMapToExcel_file_6.seq2042_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// The inner level guarantees a ScheduleDOA exists. This test adds
								// the Ships requirement on the first of them.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))) == true)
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
				private object current;
				private int pos;
				private int state = 1;
				private MappingMapToExcel_file_6.seq2041_filter closure;
				private System.Collections.IEnumerator var2_filter;
			}
			public seq2041_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		} // end of closure class MappingMapToExcel_file_6.seq2041_filter
		/// <summary>
		/// Innermost level of the second chain. It works from the first node of its source, in the
		/// same way as seq2038_filter.
		/// </summary>
		private class seq2042_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2042_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq2042_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Only ITR6 elements that are direct children of the source's first
							// node are enumerated.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// Nodes without a ScheduleDOA child are skipped silently, so an
								// input with none produces an empty sequence and no error from
								// this check.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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
				private object current;
				private int pos;
				private int state = 1;
				private MappingMapToExcel_file_6.seq2042_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
			public seq2042_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		} // end of closure class MappingMapToExcel_file_6.seq2042_filter
		/// <summary>
		/// A three-item sequence whose amount comes from DepreciationAtHalfRate under the same
		/// Rate20 DepreciationDetail path.
		/// </summary>
		private class seq2043_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2043_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq2043_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3: state = 0;
								// Same conversion chain as above: text to decimal, to integer,
								// through unsigned long and decimal to double, then to string. The
								// source element here is DepreciationAtHalfRate.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationAtHalfRate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
				private int pos;
				private int state = 1;
				private MappingMapToExcel_file_6.seq2043_seq_ closure;
			}
			public seq2043_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		} // end of closure class MappingMapToExcel_file_6.seq2043_seq_
		/// <summary>
		/// A third chain with the same Rate20 test, built on seq2045_filter.
		/// </summary>
		private class seq2044_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2044_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq2044_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The inner filter is opened lazily on the first call, not in the
							// constructor.
							var2_filter = new MappingMapToExcel_file_6.seq2045_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// A candidate passes only when the full ScheduleDOA, Ships, Rate20
								// path exists along the first match at each step.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) == true)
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
				private object current;
				private int pos;
				private int state = 1;
				private MappingMapToExcel_file_6.seq2044_filter closure;
				private System.Collections.IEnumerator var2_filter;
			}
			public seq2044_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		} // end of closure class MappingMapToExcel_file_6.seq2044_filter
		/// <summary>
		/// Middle level of the third chain, keeping nodes whose first ScheduleDOA has a Ships
		/// child.
		/// </summary>
		private class seq2045_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2045_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq2045_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Passes the unchanged source on to seq2046_filter, the innermost
							// level of this chain.
							var2_filter = new MappingMapToExcel_file_6.seq2046_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Nodes are tested in the order the inner filter yields them, and
								// matches keep that order.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))) == true)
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
				private object current;
				private int pos;
				private int state = 1;
				private MappingMapToExcel_file_6.seq2045_filter closure;
				private System.Collections.IEnumerator var2_filter;
			}
			public seq2045_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		} // end of closure class MappingMapToExcel_file_6.seq2045_filter
		private partial class seq2046_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call gives an independent enumerator over the stored source.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2046_filter.Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Only keeps the closure reference, which gives access to the source sequence.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq2046_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Puts the enumerator in the finished state and clears the count of yielded items.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				private object current;
				private int pos;
				/// <summary>
				/// 1 marks the enumerator as not yet started.
				/// </summary>
				private int state = 1;
				private MappingMapToExcel_file_6.seq2046_filter closure;
				/// <summary>
				/// Holds the enumeration of ITR6 children while iteration is in progress.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
			/// <summary>
			/// Keeps the source sequence for enumerators created later.
			/// </summary>
			public seq2046_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		} // end of closure class MappingMapToExcel_file_6.seq2046_filter
	} // end of mfd file class MappingMapToExcel_file_6
} // end of XmlToDataSet
