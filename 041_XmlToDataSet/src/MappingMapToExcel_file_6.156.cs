/*
 * Builds lazy node sequences that turn income-tax XML into values for a table. Three identical
 * three-stage filter chains take the first node of an input sequence and list its ITR6 children.
 * They keep only those whose first ScheduleDOA has a Building child, and then only those whose
 * first Building has a Rate100 child. Each stage's enumerator creates the enumerator of the stage
 * below on its first MoveNext, so no XML is read until a caller enumerates the outermost stage.
 * The seq_ classes yield three items: a given attribute node, a new attribute holding "n", and a
 * number read from deep under ScheduleDOA and turned into text.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq1834_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Pulls items from the seq1835_filter stage and returns only those whose first
				/// ScheduleDOA's first Building has a Rate100 child. The inner stage has already
				/// checked that ScheduleDOA and Building exist, so this is the last and narrowest
				/// test of the chain.
				/// </summary>
				public bool MoveNext()
				{
					// State 1 means not started, 2 means the inner enumerator is being drained, 3
					// means it is exhausted and must be released, and 0 means finished. Once the
					// state is 0 the loop is skipped and every later call returns false.
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
							{
								this.state = 2;
								// The inner stage gets the same input sequence this stage was
								// built with, so the whole chain always starts from one shared
								// root.
								this.var2_filter = (new seq1835_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								// The inner enumerator keeps its place between calls, so each call
								// resumes scanning right after the item returned last time rather
								// than starting over.
								while (var2_filter.MoveNext())
								{
									// The First calls here always get a node, because
									// seq1835_filter only passes on ITR6 elements whose first
									// ScheduleDOA has a Building. If an item has no Rate100,
									// Exists returns false and the item is skipped.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										this.current = var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								// Falling out of the while loop means the inner sequence is empty
								// or used up. The switch breaks back into the outer loop, which
								// then runs state 3 in this same call.
								this.state = 3;
								break;
							}
							case 3:
							{
								this.state = 0;
								// The inner enumerator is released and nulled as soon as it is
								// exhausted, so a later Dispose call does not hold the spent
								// enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
							default:
							{
								continue;
							}
						}
					}
                    return false;
				}

				public void Dispose()
				{
					// Dispose can come before the sequence is exhausted, for example when a caller
					// stops early. It then releases an inner enumerator that state 3 never
					// reached.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle stage of the first filter chain. It yields the ITR6 elements from seq1836_filter
		/// whose first ScheduleDOA contains at least one Building element.
		/// </summary>
		private class seq1835_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the input sequence; nothing is read until GetEnumerator is called and
			/// the enumerator is advanced.
			/// </summary>
			public seq1835_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{						
				// Each call returns a new enumerator with its own state, so several independent
				// passes over the same filter can run at once.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item returned by the last successful MoveNext. It keeps that value
				/// after the sequence ends, because no state clears it.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the items returned so far, starting at 1 for the first. After three
				/// matches, Position reads 3.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// Gives the enumerator the input sequence stored on the filter object that created
				/// it.
				/// </summary>
				seq1835_filter closure;
				
				public Enumerator(seq1835_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// Starts at 1, so the first MoveNext builds the inner enumerator before testing
				/// any item.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Enumerator of the seq1836_filter stage. It is null before the first MoveNext and
				/// again after exhaustion or Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
							{
								this.state = 2;
								// Builds the bottom stage of this chain from the same shared
								// input, which picks the ITR6 elements that have a ScheduleDOA.
								this.var2_filter = (new seq1836_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								// Items that fail the test are consumed and dropped inside this
								// loop, so one MoveNext call may read many inner items before it
								// returns.
								while (var2_filter.MoveNext())
								{
									// First on the ScheduleDOA list always finds a node, because
									// seq1836_filter only yields ITR6 elements that have one. Only
									// the first ScheduleDOA is checked for a Building, not any
									// later ones.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										this.current = var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								// Moves to state 3 so the break leads straight into the cleanup
								// step within the same call.
								this.state = 3;
								break;
							}
							case 3:
							{
								this.state = 0;
								// Returning false here ends enumeration and also sets state 0, so
								// repeated calls keep returning false without touching the spent
								// enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
							default:
							{
								continue;
							}
						}
					}
                    return false;
				}

				/// <summary>
				/// Safe to call at any state: before the first MoveNext the field is still null,
				/// and after state 3 it has already been nulled.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}

			System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Bottom stage of the first chain. It takes the first node of the input sequence, lists
		/// that node's ITR6 children, and yields those that have at least one ScheduleDOA child.
		/// </summary>
		private class seq1836_filter : System.Collections.IEnumerable
		{
			public seq1836_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{						
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1836_filter closure;
				
				public Enumerator(seq1836_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				int state = 1;
				/// <summary>
				/// Enumerator over the ITR6 children of the first input node. It is set on the
				/// first MoveNext and nulled on exhaustion or Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
							{
								this.state = 2;
								// Only the first item of the input sequence is used. Any further
								// items in that sequence are never looked at by this chain.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								while (var2_filter_elements_qname.MoveNext())
								{
									// ScheduleDOA is looked up by qualified name, so an element
									// with that local name in another namespace does not count.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										this.current = var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							}
							case 3:
							{
								this.state = 0;
								// Releases the child-element enumerator once every ITR6 child has
								// been tested.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							}
							default:
							{
								continue;
							}
						}
					}
                    return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}

			System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Fixed sequence of exactly three items that yields a stored attribute node, a new
		/// attribute with the value "n", and the FullRateDeprAmt value as text.
		/// </summary>
		private class seq1837_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// All three values are only stored here. The attribute in step two and the number in
			/// step three are produced only when the enumerator reaches them.
			/// </summary>
			public seq1837_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				object current;
				int pos = 0;
				seq1837_seq_ closure;
				
				public Enumerator(seq1837_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// Starts at 1, and each MoveNext moves it one step forward: 1 to 2, 2 to 3, then 3
				/// to 0.
				/// </summary>
				int state = 1;

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
							{
								this.state = 2;
								// The first item is the attribute node passed to the constructor,
								// returned as is.
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							}
							case 2:
							{
								this.state = 3;
								// A new attribute is created on every pass over this sequence. It
								// uses the stored qualified name, and its value is the boxed
								// string "n".
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
								// Follows the first ScheduleDOA, Building, Rate100,
								// DepreciationDetail and FullRateDeprAmt below var3_current and
								// parses its text as a decimal. The filter chains check only
								// ScheduleDOA, Building and Rate100, not the two deepest levels.
								// The number then goes through integer, unsigned long, decimal and
								// double before it is written as text, so any fraction is gone:
								// text 1234.56 cannot come out with its .56. The unsigned long
								// step means the value must fit in a non-negative 64-bit integer.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								this.pos++;
								return true;
							}
							default:
							{
								// Reached only if state holds a value outside 1 to 3. Unlike the
								// filter enumerators, this one returns false here instead of
								// looping again.
								return false;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Holds no inner enumerator or other resource, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Outer stage of the second filter chain, built the same way as seq1834_filter. It yields
		/// the ITR6 elements whose first ScheduleDOA's first Building contains a Rate100 element.
		/// </summary>
		private class seq1838_filter : System.Collections.IEnumerable
		{
			public seq1838_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{						
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1838_filter closure;
				
				public Enumerator(seq1838_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				int state = 1;
				System.Collections.IEnumerator var2_filter;

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
							{
								this.state = 2;
								// Builds the middle stage of this chain from the same input, so
								// this whole chain is evaluated separately from the first one.
								this.var2_filter = (new seq1839_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								while (var2_filter.MoveNext())
								{
									// The First calls always find a node, because seq1839_filter
									// has already checked that ScheduleDOA and Building exist on
									// each item it yields.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										this.current = var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							}
							case 3:
							{
								this.state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
							default:
							{
								continue;
							}
						}
					}
                    return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}

			System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Middle stage of the second chain. It passes on the ITR6 elements from seq1840_filter
		/// whose first ScheduleDOA has a Building child.
		/// </summary>
		private class seq1839_filter : System.Collections.IEnumerable
		{
			public seq1839_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{						
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1839_filter closure;
				
				public Enumerator(seq1839_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				int state = 1;
				System.Collections.IEnumerator var2_filter;

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
							{
								this.state = 2;
								this.var2_filter = (new seq1840_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								while (var2_filter.MoveNext())
								{
									// Items without a Building under their first ScheduleDOA make
									// Exists false and are skipped without being counted in pos.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										this.current = var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							}
							case 3:
							{
								this.state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
							default:
							{
								continue;
							}
						}
					}
                    return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}

			System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Bottom stage of the second chain. It reads the ITR6 children of the first input node and
		/// keeps those with a ScheduleDOA child.
		/// </summary>
		private class seq1840_filter : System.Collections.IEnumerable
		{
			public seq1840_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{						
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1840_filter closure;
				
				public Enumerator(seq1840_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				int state = 1;
				System.Collections.IEnumerator var2_filter_elements_qname;

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
							{
								this.state = 2;
								// Casts the first input item to a node. A sequence whose first
								// item is not a node cannot pass this cast.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								while (var2_filter_elements_qname.MoveNext())
								{
									// Each matching ITR6 element is returned as soon as it is
									// found, so later children are read only if the caller asks
									// for more.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										this.current = var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							}
							case 3:
							{
								this.state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							}
							default:
							{
								continue;
							}
						}
					}
                    return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}

			System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Same three-item pattern as seq1837_seq_, but the third item comes from
		/// AdditionsLessThan180Days instead of FullRateDeprAmt.
		/// </summary>
		private class seq1841_seq_ : System.Collections.IEnumerable
		{
			public seq1841_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				object current;
				int pos = 0;
				seq1841_seq_ closure;
				
				public Enumerator(seq1841_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				int state = 1;

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
							{
								this.state = 2;
								// Step one returns the caller's attribute node unchanged and moves
								// to state 2.
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							}
							case 2:
							{
								this.state = 3;
								// Step two builds a new attribute named by the stored qualified
								// name, with the value "n".
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
								// Reads the text of the first AdditionsLessThan180Days under the
								// same ScheduleDOA, Building, Rate100 and DepreciationDetail path
								// from var3_current. It converts the text through the same
								// decimal, integer, unsigned long, decimal and double chain, so
								// the output text never carries a fractional part. After this item
								// the state is 0 and the next MoveNext returns false.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsLessThan180Days",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								this.pos++;
								return true;
							}
							default:
							{
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Outer stage of the third filter chain, alike in every step to seq1834_filter and
		/// seq1838_filter. It yields ITR6 elements that have the ScheduleDOA, Building and Rate100
		/// path.
		/// </summary>
		private class seq1842_filter : System.Collections.IEnumerable
		{
			public seq1842_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{						
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1842_filter closure;
				
				public Enumerator(seq1842_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				int state = 1;
				System.Collections.IEnumerator var2_filter;

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
							{
								this.state = 2;
								// The middle stage is created once, on the first call, and then
								// reused until it is exhausted.
								this.var2_filter = (new seq1843_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								while (var2_filter.MoveNext())
								{
									// Tests only the first ScheduleDOA and its first Building. A
									// Rate100 under a second Building does not make the item pass.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										this.current = var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							}
							case 3:
							{
								this.state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
							default:
							{
								continue;
							}
						}
					}
                    return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}

			System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Middle stage of the third chain. It yields the ITR6 elements from seq1844_filter whose
		/// first ScheduleDOA contains a Building.
		/// </summary>
		private class seq1843_filter : System.Collections.IEnumerable
		{
			public seq1843_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{						
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1843_filter closure;
				
				public Enumerator(seq1843_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				int state = 1;
				System.Collections.IEnumerator var2_filter;

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
							{
								this.state = 2;
								this.var2_filter = (new seq1844_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								while (var2_filter.MoveNext())
								{
									// An ITR6 element without a Building is consumed here and
									// never reaches the outer stage.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										this.current = var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							}
							case 3:
							{
								this.state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
							default:
							{
								continue;
							}
						}
					}
                    return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}

			System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Bottom stage of the third chain. It lists the ITR6 children of the first input node and
		/// keeps those that have a ScheduleDOA.
		/// </summary>
		private class seq1844_filter : System.Collections.IEnumerable
		{
			public seq1844_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{						
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1844_filter closure;
				
				public Enumerator(seq1844_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				int state = 1;
				System.Collections.IEnumerator var2_filter_elements_qname;

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
							{
								this.state = 2;
								// The ITR6 name is matched in its own namespace, while ScheduleDOA
								// and the deeper elements are matched in a second namespace.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										this.current = var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							}
							case 3:
							{
								this.state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							}
							default:
							{
								continue;
							}
						}
					}
                    return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}

			System.Collections.IEnumerable var1_filter_elements_qname;
		}

		private partial class seq1845_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the same three values as the other seq_ classes: an attribute node to yield
			/// as is, a qualified name for a new attribute, and the node from which a value is
			/// read.
			/// </summary>
			public seq1845_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{						
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item yielded, read through the Current property.
				/// </summary>
				object current;
				int pos = 0;
				seq1845_seq_ closure;
				
				public Enumerator(seq1845_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// Starts at 1, the not-yet-started state, as in the other enumerators.
				/// </summary>
				int state = 1;
			}
			/// <summary>
			/// Attribute node handed back unchanged as an item of the sequence.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Qualified name used to build the new attribute.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the element path is followed to read a value.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
		}
	}
}
