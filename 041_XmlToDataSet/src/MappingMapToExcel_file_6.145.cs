namespace XmlToDataSet
{
	using System.Web;

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		/// <summary>
		/// Enumerator which iterates over elements from a sequence that satisfy a given filter. 
		///  
		/// </summary>
		private partial class seq1699_filter : System.Collections.IEnumerable
		{
			#region IEnumerator implementation

			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Moves this enumerator to the next item in the sequence. 
				/// </summary>
				/// <returns> 
				/// <code>true</code> if there is another item and no error was encountered, 
				/// otherwise <code>false</code>. 
				/// </returns>
				public bool MoveNext()
				{
					// State 1 runs once, on the first call, to build the inner enumerator lazily.
					// State 2 walks it, state 3 releases it, and state 0 means finished.
					if (state == 1)
					{
						state = 2;
						// The inner sequence has already kept only ITR6 entries that contain a
						// ScheduleDOA and a Building. This stage adds its own Building check on
						// top of that.
						var2_filter = new seq1700_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					while (state == 2)
					{
						// The inner enumerator is exhausted, so state 3 disposes it before
						// returning false.
						if ((!var2_filter.MoveNext())) {
							state = 3;
							break;
						}

						// Only the first ScheduleDOA child of the entry is checked. If later
						// ScheduleDOA siblings hold a Building, they do not make the entry pass.
						if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
						{
							// The whole entry is yielded, not the Building node. Later stages
							// navigate from the ITR6 entry again.
							current = var2_filter.Current;
							pos++;
							return true;
						}
					}
					// Cleanup runs only once. After that, state 0 makes every later call return
					// false without touching the released enumerator.
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					// Dispose can run after cleanup or be called twice. The field is nulled each
					// time, so repeated calls see null.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			#endregion
		}

		/// <summary>
		/// Enumerator which iterates over elements from a sequence that satisfy a given filter. 
		///  
		/// </summary>
		private class seq1700_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence is kept unevaluated. Only its first item is read, and only when
			/// enumeration starts.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1700_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}


			/// <summary>
			/// Every call returns a new enumerator starting in state 1, so the same sequence can be
			/// enumerated again from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerator implementation

			/// <summary>
			/// Yields the ITR6 children of the first input item that have at least one ScheduleDOA
			/// child. This is the innermost stage of the filter chains.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1700_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// State 1 means the child list has not been built yet. It is built on the first
				/// MoveNext, not in the constructor.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1700_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Stops this enumerator and sets its position back to 0. 
				/// </summary>
				public void Reset()
				{
					// Reset does not rewind. It sets state 0, so any later MoveNext returns false
					// and the inner enumerator is neither rebuilt nor disposed here. Call
					// GetEnumerator for a fresh pass.
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Position counts the items yielded so far and is 1-based after the first hit.
				/// Reset sets it back to 0.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Moves this enumerator to the next item in the sequence. 
				/// </summary>
				/// <returns> 
				/// <code>true</code> if there is another item and no error was encountered, 
				/// otherwise <code>false</code>. 
				/// </returns>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first item of the input is used. Any further items in the
						// source sequence are ignored. If the input is empty, the cast receives
						// whatever First gives for an empty sequence.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					while (state == 2)
					{
						// Entries are tested one at a time as the caller pulls them. A caller that
						// stops early leaves state at 2 and relies on Dispose to release the child
						// list.
						if ((!var2_filter_elements_qname.MoveNext())) {
							state = 3;
							break;
						}

						// An ITR6 entry with no ScheduleDOA child is skipped silently. It produces
						// no row and no error.
						if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))
						{
							// Current keeps its last value after the sequence ends. Read it only
							// after MoveNext returned true.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					if (state == 3)
					{
						state = 0;
						// The child enumerator is released as soon as it runs out, so a caller
						// that never calls Dispose still frees it after a full pass.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					// Dispose must tolerate a null field, because normal completion has already
					// released and cleared it.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			#endregion
		}

		/// <summary>
		/// Enumerator for seq_ sequences. 
		///  
		/// </summary>
		private class seq1701_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The three values are fixed at construction. Each enumeration yields them again in
			/// the same order.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1701_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerator implementation

			/// <summary>
			/// Yields exactly three items in a fixed order: the node passed in, a new attribute
			/// with the value "n", and the opening written-down value as a whole-number string.
			/// Reordering the cases changes the cell layout the caller builds from them.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1701_seq_ closure;
				private int state = 1;

				public Enumerator(seq1701_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Stops this enumerator and sets its position back to 0. 
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Moves this enumerator to the next item in the sequence. 
				/// </summary>
				/// <returns> 
				/// <code>true</code> if there is another item and no error was encountered, 
				/// otherwise <code>false</code>. 
				/// </returns>
				public bool MoveNext()
				{
					// The loop only guards the switch. Every case returns, so each call advances
					// exactly one state. State 0 falls through to false.
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								// The caller-supplied node is handed over as is. This stage does
								// not copy it.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								
							case 2:
								state = 3;
								// A new attribute is made on each enumeration. The "n" value is
								// used for this cell, alongside the numeric text that follows.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
								
							case 3:
								state = 0;
								// The path takes only the first match at each level: ScheduleDOA,
								// Building, Rate5, DepreciationDetail and WDVFirstDay. Sibling
								// elements after the first are not read. The text is parsed as a
								// decimal and taken to a whole number, then passed through
								// unsigned long and double before becoming a string. For example,
								// "250000" comes out as "250000". Fractional input depends on how
								// DecimalToInteger treats the fraction. Text that does not parse
								// as a decimal, or a value outside unsigned long range, fails in
								// those conversions rather than yielding a cell.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// There is nothing to release here. Every value comes from the closure or is built
				/// on demand.
				/// </summary>
				public void Dispose()
				{
				}
			}
			#endregion
		}

		/// <summary>
		/// Enumerator which iterates over elements from a sequence that satisfy a given filter. 
		///  
		/// </summary>
		private class seq1702_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same lazy source handling as the other filters. Only the first item of the source is
			/// consulted, and only deep inside the chain.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1702_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerator implementation

			/// <summary>
			/// Third stage of the chain. It passes only entries whose first ScheduleDOA has a first
			/// Building that contains a Rate5 element. Entries reaching it have already passed the
			/// ScheduleDOA and Building checks.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1702_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1702_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Stops this enumerator and sets its position back to 0. 
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Moves this enumerator to the next item in the sequence. 
				/// </summary>
				/// <returns> 
				/// <code>true</code> if there is another item and no error was encountered, 
				/// otherwise <code>false</code>. 
				/// </returns>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The chain is seq1703 over seq1704. Each stage holds one inner enumerator
						// and disposes it when that enumerator runs out.
						var2_filter = new seq1703_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					while (state == 2)
					{
						if ((!var2_filter.MoveNext())) {
							state = 3;
							break;
						}

						// Only the existence of Rate5 is tested, not its content. An empty Rate5
						// still passes, and the value conversion later decides what it yields.
						if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))))
						{
							current = var2_filter.Current;
							pos++;
							return true;
						}
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					// Disposing this stage also disposes the stage below it, so a single Dispose
					// at the top releases the whole chain.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			#endregion
		}

		/// <summary>
		/// Enumerator which iterates over elements from a sequence that satisfy a given filter. 
		///  
		/// </summary>
		private class seq1703_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1703_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerator implementation

			/// <summary>
			/// Second stage of the chain. It keeps entries whose first ScheduleDOA has a Building
			/// child.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1703_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1703_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Stops this enumerator and sets its position back to 0. 
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Moves this enumerator to the next item in the sequence. 
				/// </summary>
				/// <returns> 
				/// <code>true</code> if there is another item and no error was encountered, 
				/// otherwise <code>false</code>. 
				/// </returns>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter = new seq1704_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					while (state == 2)
					{
						if ((!var2_filter.MoveNext())) {
							state = 3;
							break;
						}

						// The ScheduleDOA check made by seq1704 is repeated here as part of the
						// First path. An entry that reaches this point always has one.
						if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
						{
							current = var2_filter.Current;
							pos++;
							return true;
						}
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			#endregion
		}

		/// <summary>
		/// Enumerator which iterates over elements from a sequence that satisfy a given filter. 
		///  
		/// </summary>
		private class seq1704_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1704_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerator implementation

			/// <summary>
			/// Innermost stage for the realisation chain, identical to seq1700. It keeps ITR6
			/// entries with a ScheduleDOA.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1704_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1704_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Stops this enumerator and sets its position back to 0. 
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Moves this enumerator to the next item in the sequence. 
				/// </summary>
				/// <returns> 
				/// <code>true</code> if there is another item and no error was encountered, 
				/// otherwise <code>false</code>. 
				/// </returns>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first item of the source is read, the same as in seq1700.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					while (state == 2)
					{
						if ((!var2_filter_elements_qname.MoveNext())) {
							state = 3;
							break;
						}

						if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))
						{
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			#endregion
		}

		/// <summary>
		/// Enumerator for seq_ sequences. 
		///  
		/// </summary>
		private class seq1705_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1705_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerator implementation

			/// <summary>
			/// Yields the same three-item layout as seq1701, with additions held over 180 days as
			/// the numeric item.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1705_seq_ closure;
				private int state = 1;

				public Enumerator(seq1705_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Stops this enumerator and sets its position back to 0. 
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Moves this enumerator to the next item in the sequence. 
				/// </summary>
				/// <returns> 
				/// <code>true</code> if there is another item and no error was encountered, 
				/// otherwise <code>false</code>. 
				/// </returns>
				public bool MoveNext()
				{
					while (state != 0) {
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
								// This uses the same first-match path and whole-number conversion
								// as the opening written-down value, but reads
								// AdditionsGrThan180Days. A missing element at any level leaves
								// the value empty, and how that is converted is up to the Altova
								// conversion calls.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
			#endregion
		}

		/// <summary>
		/// Enumerator which iterates over elements from a sequence that satisfy a given filter. 
		///  
		/// </summary>
		private class seq1706_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1706_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerator implementation

			/// <summary>
			/// Rate5 stage of the second chain, built over seq1707 and seq1708. It selects the same
			/// entries as seq1702.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1706_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1706_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Stops this enumerator and sets its position back to 0. 
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Moves this enumerator to the next item in the sequence. 
				/// </summary>
				/// <returns> 
				/// <code>true</code> if there is another item and no error was encountered, 
				/// otherwise <code>false</code>. 
				/// </returns>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter = new seq1707_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					while (state == 2)
					{
						if ((!var2_filter.MoveNext())) {
							state = 3;
							break;
						}

						// Only the first Building under the first ScheduleDOA is checked for
						// Rate5.
						if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))))
						{
							current = var2_filter.Current;
							pos++;
							return true;
						}
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			#endregion
		}

		/// <summary>
		/// Enumerator which iterates over elements from a sequence that satisfy a given filter. 
		///  
		/// </summary>
		private class seq1707_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1707_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerator implementation

			/// <summary>
			/// Building stage over seq1708, the same as seq1703.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1707_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1707_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Stops this enumerator and sets its position back to 0. 
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Moves this enumerator to the next item in the sequence. 
				/// </summary>
				/// <returns> 
				/// <code>true</code> if there is another item and no error was encountered, 
				/// otherwise <code>false</code>. 
				/// </returns>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter = new seq1708_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					while (state == 2)
					{
						if ((!var2_filter.MoveNext())) {
							state = 3;
							break;
						}

						if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
						{
							current = var2_filter.Current;
							pos++;
							return true;
						}
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			#endregion
		}

		/// <summary>
		/// Enumerator which iterates over elements from a sequence that satisfy a given filter. 
		///  
		/// </summary>
		private class seq1708_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1708_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerator implementation

			/// <summary>
			/// ITR6 stage that feeds seq1707. Its logic is the same as seq1704.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1708_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1708_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Stops this enumerator and sets its position back to 0. 
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Moves this enumerator to the next item in the sequence. 
				/// </summary>
				/// <returns> 
				/// <code>true</code> if there is another item and no error was encountered, 
				/// otherwise <code>false</code>. 
				/// </returns>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The ITR6 element name uses the ITR6 namespace, while the schedule
						// elements below it use the Corpmaster namespace. Changing either
						// namespace stops every match.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					while (state == 2)
					{
						if ((!var2_filter_elements_qname.MoveNext())) {
							state = 3;
							break;
						}

						if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))
						{
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			#endregion
		}

		/// <summary>
		/// Enumerator for seq_ sequences. 
		///  
		/// </summary>
		private class seq1709_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1709_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerator implementation

			/// <summary>
			/// Yields the same three-item layout as seq1701, with realisations for the whole period
			/// as the numeric item.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1709_seq_ closure;
				private int state = 1;

				public Enumerator(seq1709_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Stops this enumerator and sets its position back to 0. 
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Moves this enumerator to the next item in the sequence. 
				/// </summary>
				/// <returns> 
				/// <code>true</code> if there is another item and no error was encountered, 
				/// otherwise <code>false</code>. 
				/// </returns>
				public bool MoveNext()
				{
					while (state != 0) {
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
								// The whole-number conversion is the same as in the other value
								// sequences, but it reads RealizationTotalPeriod under the first
								// Rate5 DepreciationDetail.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
			#endregion
		}

		/// <summary>
		/// Enumerator which iterates over elements from a sequence that satisfy a given filter. 
		///  
		/// </summary>
		private partial class seq1710_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1710_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerator implementation

			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Same state layout as the other filter enumerators. Its MoveNext and Dispose are
				/// declared in another part of this partial class.
				/// </summary>
				private object current;
				private int pos;
				private seq1710_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1710_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Stops this enumerator and sets its position back to 0. 
				/// </summary>
				public void Reset()
				{
					// Reset here also ends the sequence instead of restarting it.
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
			}
			#endregion
		}
	}
}
