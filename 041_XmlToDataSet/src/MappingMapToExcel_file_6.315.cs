/*
 * Lazy node sequences for one part of a mapping over ITR6 and Schedule80_IB elements. Each filter
 * class yields, from the first node of its input, the ITR6 child elements that have at least one
 * Schedule80_IB child. Each seq_ class yields three items for a given node: a stored attribute
 * node, a new attribute holding the text n, and the numeric text of one field read from the node's
 * first Schedule80_IB child. The seq_ classes differ only in which field they read, and all the
 * filter classes shown are identical. Every class keeps its constructor arguments as fields and
 * gives itself to a nested Enumerator, which does all the work inside MoveNext as an int-keyed
 * state machine, so nothing is read until a caller advances.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		partial class seq3531_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Hands out exactly three items, one per MoveNext call: state 1, 2 and 3 pick which
			/// item the next call builds, and 0 means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Null before the first MoveNext; after the sequence ends it still holds the third
				/// item, because the final false-returning call never clears it.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items returned so far: 1 after the first MoveNext and 3 after the
				/// last, and it never goes past 3.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence, read for its captured values only at the moment each item
				/// is built, not when the enumerator is made.
				/// </summary>
				private seq3531_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext produce the first item without a separate
				/// "not started" state.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3531_seq_ closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				/// <summary>
				/// Zeroes Position and sets state to 0, the same value a finished enumerator holds,
				/// so the next MoveNext returns false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion IEnumerator Members
				#region IMFEnumerator Members
				/// <summary>
				/// Reports how many items have been handed out, as counted in MoveNext.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Every case returns, so the loop body runs at most once per call; the while only
				/// matters when state is already 0 and the switch must be skipped.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							// The state moves on before the item is computed, so if building an
							// item throws, the next call moves to the following case instead of
							// retrying.
							state = 2;
							// The first item is the captured node itself, passed through
							// unchanged.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// A new attribute is built on each pass, named by the captured QName
							// and holding the boxed text n.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Takes the text of the first DeductScientificResUs80_IB_8A element
							// under the first Schedule80_IB child of the captured node, parses it
							// as a decimal, then converts it to integer, unsigned long, decimal
							// and double before rendering it as a string. This lookup runs only
							// when the third item is requested.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductScientificResUs80_IB_8A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
							pos++;
							return true;
						}
					}
					// Reached only once state is 0, so any number of extra calls keep returning
					// false.
					return false;
				}
				#endregion IEnumerator Members
				#region IDisposable Members
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// Sequence of the ITR6 child elements of the input's first node, keeping only those with a
		/// Schedule80_IB child. Each enumeration reads the input again.
		/// </summary>
		class seq3532_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used, as the parent whose ITR6 children are
			/// scanned.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3532_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a fresh enumerator, so two loops over the same sequence do not
			/// share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3532_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR6 children. It is opened in the first MoveNext and
				/// released either when the scan is exhausted or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// The state values are 1 (not started), 2 (scanning), 3 (scan exhausted, cleanup
				/// pending) and 0 (done).
				/// </summary>
				private int state = 1;
				public Enumerator(seq3532_filter closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				/// <summary>
				/// Zeroes Position and sets state to 0, which MoveNext treats as finished. Dispose
				/// still releases the inner enumerator afterwards.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion IEnumerator Members
				#region IMFEnumerator Members
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// The three if blocks fall through, so one call can open, scan and clean up. For
				/// example, if the first node has three ITR6 children and only the second has
				/// Schedule80_IB, the first call skips one child and returns the second with
				/// Position 1. The next call scans the third child, finds nothing, cleans up and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The first input item is cast to a node, and ITR6 children are taken from
						// that single node only.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						// The inner enumerator keeps its place between calls, so each MoveNext
						// resumes after the last element it returned.
						while (var2_filter_elements_qname.MoveNext())
						{
							// Exists only asks whether at least one Schedule80_IB child is
							// present, so an ITR6 element with two such children is still yielded
							// once.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								// The yielded item is the ITR6 element itself, not its
								// Schedule80_IB child.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// This line runs only once the inner scan has no elements left.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Released before returning false, so a sequence that is read to the end
						// frees its inner enumerator even without Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				#endregion IEnumerator Members
				#region IDisposable Members
				/// <summary>
				/// Covers a caller that stops early while state is 2 and the inner enumerator is
				/// still open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is the numeric text of DeductMinOilUs80_IB_9 under
		/// the first Schedule80_IB child of var3_current.
		/// </summary>
		class seq3533_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built as the second item, whose value is the text n.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose first Schedule80_IB child is searched to produce the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq3533_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each enumeration starts again at state 1, so the second item's attribute is built
			/// anew every time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3533_seq_ closure;
				/// <summary>
				/// Moves through 1, 2, 3 and then 0, one step per successful MoveNext.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3533_seq_ closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion IEnumerator Members
				#region IMFEnumerator Members
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Position after each call reads 1, 2 and 3, and a fourth call returns false with
				/// Position still 3.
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
							// This is the same attribute construction as the second item of the
							// other seq_ classes.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// This is the same parse-and-convert chain as in the other seq_
							// classes, but the field read is DeductMinOilUs80_IB_9. The conversion
							// runs lazily, when this third item is requested.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductMinOilUs80_IB_9", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
							pos++;
							return true;
						}
					}
					// Returned only after state has reached 0.
					return false;
				}
				#endregion IEnumerator Members
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// The filter logic matches seq3532_filter: ITR6 children of the input's first node that
		/// have a Schedule80_IB child.
		/// </summary>
		class seq3534_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3534_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3534_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// The state starts at 1 so that the first MoveNext opens the inner enumerator.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3534_filter closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion IEnumerator Members
				#region IMFEnumerator Members
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// One call may pass through several states; an empty scan ends in state 0 within
				/// that same call.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The input is read here, on the first MoveNext, not in the constructor.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// The scan is finished; the cleanup block just below runs in the same
						// call.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				#endregion IEnumerator Members
				#region IDisposable Members
				/// <summary>
				/// Releases the inner enumerator when enumeration is abandoned before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is built from DeductHousUs80_IB_10 under the first
		/// Schedule80_IB child of var3_current.
		/// </summary>
		class seq3535_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The context node for the third item's lookup.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq3535_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq3535_seq_ closure;
				private int state = 1;
				public Enumerator(seq3535_seq_ closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion IEnumerator Members
				#region IMFEnumerator Members
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					// The loop only guards the switch; each case leaves the method with a return.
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
							// Reads DeductHousUs80_IB_10 and converts it through the same decimal,
							// integer, unsigned long and double chain before turning it back into
							// a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductHousUs80_IB_10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				#endregion IEnumerator Members
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// The same ITR6 and Schedule80_IB filter as the other filter classes.
		/// </summary>
		class seq3536_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3536_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3536_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// The values used are 1, 2, 3 and 0; 0 is the finished state.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3536_filter closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion IEnumerator Members
				#region IMFEnumerator Members
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// The first call opens the scan; later calls resume inside the while loop.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					// The inner enumerator is disposed and dropped so that it is released exactly
					// when the scan ends.
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				#endregion IEnumerator Members
				#region IDisposable Members
				/// <summary>
				/// Dispose runs the same cleanup as state 3, for callers that stop early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// Three-item sequence whose third item comes from DeductColdChainUs80_IB_11 under the
		/// first Schedule80_IB child of var3_current.
		/// </summary>
		class seq3537_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq3537_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq3537_seq_ closure;
				/// <summary>
				/// The first MoveNext starts at case 1.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3537_seq_ closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion IEnumerator Members
				#region IMFEnumerator Members
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Three calls return true in turn, and any further call returns false.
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The field read here is DeductColdChainUs80_IB_11; the conversion
							// chain matches the other seq_ classes.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductColdChainUs80_IB_11", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				#endregion IEnumerator Members
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// The ITR6 filter again: ITR6 elements are kept only when they contain a Schedule80_IB
		/// child.
		/// </summary>
		class seq3538_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3538_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3538_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3538_filter closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion IEnumerator Members
				#region IMFEnumerator Members
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// The scan resumes from the inner enumerator's saved place on each call.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// An ITR6 element without a Schedule80_IB child is skipped inside the
							// same call, so no item is returned for it.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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
					}
					return false;
				}
				#endregion IEnumerator Members
				#region IDisposable Members
				/// <summary>
				/// Releases the inner enumerator if iteration stops before the scan is exhausted.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is read from DeductFruitVegUs80_IB_11A under the
		/// first Schedule80_IB child of var3_current.
		/// </summary>
		class seq3539_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq3539_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq3539_seq_ closure;
				/// <summary>
				/// The value 1 means the first item is still due.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3539_seq_ closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion IEnumerator Members
				#region IMFEnumerator Members
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Each successful call advances the state by one and increments pos by one.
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The field read here is DeductFruitVegUs80_IB_11A, converted by the
							// same chain as in the other seq_ classes.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductFruitVegUs80_IB_11A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				#endregion IEnumerator Members
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// The same ITR6 filter, keeping only ITR6 elements that have a Schedule80_IB child.
		/// </summary>
		class seq3540_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3540_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3540_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3540_filter closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion IEnumerator Members
				#region IMFEnumerator Members
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// A call that finds no further matching ITR6 element cleans up and returns false
				/// in one pass.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Tests the ITR6 element that the inner enumerator has just reached.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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
					}
					return false;
				}
				#endregion IEnumerator Members
				#region IDisposable Members
				/// <summary>
				/// Cleanup for early exit while the inner scan is still open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is read from DeductFoodGrainUs80_IB_11A under the
		/// first Schedule80_IB child of var3_current.
		/// </summary>
		class seq3541_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq3541_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq3541_seq_ closure;
				/// <summary>
				/// Begins at 1, so Current stays null until the first MoveNext.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3541_seq_ closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion IEnumerator Members
				#region IMFEnumerator Members
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Yields the stored node, then the attribute holding n, then the converted field
				/// text.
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The field read here is DeductFoodGrainUs80_IB_11A, passed through
							// the same decimal, integer, unsigned long and double conversions.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductFoodGrainUs80_IB_11A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				#endregion IEnumerator Members
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// The last filter class shown, with the same ITR6 and Schedule80_IB test as the others.
		/// </summary>
		class seq3542_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3542_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3542_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3542_filter closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion IEnumerator Members
				#region IMFEnumerator Members
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// The first call opens the scan, and every later call continues it.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Yields only ITR6 elements that contain a Schedule80_IB child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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
					}
					return false;
				}
				#endregion IEnumerator Members
				#region IDisposable Members
				/// <summary>
				/// Releases the inner enumerator if the caller abandons iteration early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion IDisposable Members
			}
		}
		partial class seq3543_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned as the first item of each enumeration.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built with the value n.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node for the Schedule80_IB lookup.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the three arguments without reading them; they are used only during
			/// enumeration.
			/// </summary>
			public seq3543_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new Enumerator over this sequence's stored values.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
