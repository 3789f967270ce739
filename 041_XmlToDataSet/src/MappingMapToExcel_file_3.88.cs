
/*
 * Selects the ITR3 elements under the first node of an input sequence whose first ScheduleCYLA
 * child has a SpeculativeInc child. Some filters also require a given child of
 * SpeculativeInc/IncCYLA. Other classes build a three-item sequence from one element. Each class
 * stores its inputs and hands itself to a nested Enumerator, so nothing is read until MoveNext
 * runs. Filter enumerators are resumable state machines: state 1 sets up an inner enumerator, 2
 * resumes scanning it, 3 and 0 end it. seq955_filter and seq958_filter stack an extra test on top
 * of seq956_filter and seq959_filter. Sequence enumerators yield an attribute node, an attribute
 * valued "n", then a number as text.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq953_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the source sequence without reading it. MoveNext later uses only its first
			/// item, which must be an IMFNode or the cast there fails.
			/// </summary>
			public seq953_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a fresh Enumerator in state 1, so the sequence can be walked more
			/// than once, and each walk reads the stored source again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			
			/// <summary>
			/// Filter that can be resumed: between MoveNext calls its place is kept in state and in
			/// the still-open inner enumerator.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Item exposed by Current. It keeps the last match even after MoveNext has
				/// returned false.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, so Position is 1 after the first successful
				/// MoveNext and 0 before it.
				/// </summary>
				private int pos = 0;
				private seq953_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 children. It is created on the first MoveNext, and it
				/// is disposed and set to null when it runs out or when Dispose is called.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// 1 means not started, 2 means a match was just yielded and scanning resumes, 3
				/// means the inner sequence ran out, and 0 means finished.
				/// </summary>
				int state = 1;
			
				public Enumerator(seq953_filter closure)
				{
					this.closure = closure;
				}
			
				/// <summary>
				/// Setting state to 0 makes every later MoveNext return false at once. It does not
				/// restart the scan, so a new walk needs GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			
				public int Position
				{
					get {
						return pos;
					}
				}
			
				public object Current
				{
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					// For states 1 to 3, every path through the body returns within the same call,
					// so the while loop only guards against entering after the end.
					while (state != 0)
					{
						switch (state)
						{
							// The first call leaves the switch and falls through to create the
							// inner enumerator below.
							case 1:
								break;
							// Later calls skip creation and go on with the ITR3 child after the
							// one last yielded.
							case 2:
								goto cont_0;
							// Goes straight to the cleanup, which sets state 0 and returns false.
							case 3:
								goto loopend_0;
							default:
								continue;
						}
						state = 2;
						// Takes the first node of the stored source and enumerates its child
						// elements named ITR3 in the ITR3 namespace. Any further items of the
						// source are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					cont_0:;
						for (;;)
						{
							state = 2;
							// When no child is left, state becomes 3 and control jumps to cleanup.
							// An empty input, or one with no match, therefore yields nothing.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto loopend_0;
							}
							// Keeps the child when its first ScheduleCYLA element has at least one
							// SpeculativeInc child. For example, an ITR3 whose ScheduleCYLA holds
							// only other children is skipped, and the loop asks for the next one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								break;
							}
							state = 2;
						}
						// State stays 2 here. That lets the next call resume at cont_0 instead of
						// building the inner enumerator again.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					loopend_0:;
						state = 0;
						// Releases the inner enumerator as soon as it runs out and clears the
						// field, so it is not used again after the end.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Covers a walk that stops before the end, while the inner enumerator is still
				/// open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Fixed three-item sequence for one element: a supplied attribute node, a newly created
		/// attribute valued "n", and the IncOfCurYrUnderThatHead amount as text.
		/// </summary>
		private class seq954_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Element whose ScheduleCYLA, SpeculativeInc and IncCYLA path supplies the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq954_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			
			/// <summary>
			/// This enumerator holds no inner enumerator, so state alone picks which of the three
			/// items the next call produces.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq954_seq_ closure;
				
				int state = 1;
			
				public Enumerator(seq954_seq_ closure)
				{
					this.closure = closure;
				}
			
				/// <summary>
				/// After Reset, MoveNext returns false at once instead of yielding the three items
				/// again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			
				public int Position
				{
					get {
						return pos;
					}
				}
			
				public object Current
				{
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					// Each call moves state one step on and returns: 1 to 2, 2 to 3, 3 to 0. The
					// fourth call finds state 0 and returns false, leaving Position at 3.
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
								// The attribute is built when this step runs, not when the
								// sequence is constructed.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Computed only on the third call. It takes the first match at
								// each step of ScheduleCYLA, SpeculativeInc, IncCYLA and
								// IncOfCurYrUnderThatHead and parses that node's text as a
								// decimal. The value then passes through integer, unsigned long,
								// decimal and double before being turned into a string. For text
								// "1500", every step keeps the value 1500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Narrows the output of seq956_filter to the ITR3 elements whose SpeculativeInc/IncCYLA
		/// also has an HPlossCurYrSetoff child.
		/// </summary>
		private class seq955_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed unchanged to seq956_filter, which does the first-level ITR3 selection.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq955_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq955_filter closure;
				/// <summary>
				/// Enumerator over the matches of seq956_filter. It is built on the first MoveNext
				/// and released at the end or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				int state = 1;
			
				public Enumerator(seq955_filter closure)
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
					get {
						return pos;
					}
				}
			
				public object Current
				{
					get {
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
								break;
							case 2:
								goto cont_0;
							case 3:
								goto loopend_0;
							default:
								continue;
						}
						state = 2;
						// Builds the nested filter on the first call only. Resumed calls jump past
						// this line, so the nested scan keeps its place.
						var2_filter = new seq956_filter(closure.var1_filter_elements_qname).GetEnumerator();
					cont_0:;
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto loopend_0;
							}
							// Second test on an element already accepted by seq956_filter. It
							// follows the first ScheduleCYLA, SpeculativeInc and IncCYLA, and
							// keeps the element only if HPlossCurYrSetoff exists under it.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						// The same element object that seq956_filter yielded is passed on, not a
						// copy made here.
						current = var2_filter.Current;
						pos++;
						return true;
					loopend_0:;
						state = 0;
						// Stops the nested filter once it has run out, so its own ITR3 enumerator
						// is also left unused.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Applies the same first-level test as seq953_filter and serves as the inner source for
		/// seq955_filter.
		/// </summary>
		private class seq956_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq956_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq956_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
			
				public Enumerator(seq956_filter closure)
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
					get {
						return pos;
					}
				}
			
				public object Current
				{
					get {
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
								break;
							case 2:
								goto cont_0;
							case 3:
								goto loopend_0;
							default:
								continue;
						}
						state = 2;
						// Only the first source item is used as the parent of the ITR3 elements.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					cont_0:;
						for (;;)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto loopend_0;
							}
							// Same ScheduleCYLA/SpeculativeInc existence check as seq953_filter.
							// Elements that fail it never reach the HPlossCurYrSetoff test in
							// seq955_filter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					loopend_0:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq954_seq_, but the third item is read from the
		/// HPlossCurYrSetoff element that seq955_filter tests for.
		/// </summary>
		private class seq957_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq957_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int pos = 0;
				private seq957_seq_ closure;
				
				int state = 1;
			
				public Enumerator(seq957_seq_ closure)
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
					get {
						return pos;
					}
				}
			
				public object Current
				{
					get {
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
								// Same conversion chain as seq954_seq_, with
								// IncCYLA/HPlossCurYrSetoff as the last step of the path.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Empty, because only state and fields are held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Narrows the output of seq959_filter to the ITR3 elements whose SpeculativeInc/IncCYLA
		/// has an OthSrcLossNoRaceHorseSetoff child.
		/// </summary>
		private class seq958_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq958_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq958_filter closure;
				private System.Collections.IEnumerator var2_filter;
				
				int state = 1;
			
				public Enumerator(seq958_filter closure)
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
					get {
						return pos;
					}
				}
			
				public object Current
				{
					get {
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
								break;
							case 2:
								goto cont_0;
							case 3:
								goto loopend_0;
							default:
								continue;
						}
						state = 2;
						// Creates the nested seq959_filter once per walk from the same stored
						// source.
						var2_filter = new seq959_filter(closure.var1_filter_elements_qname).GetEnumerator();
					cont_0:;
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto loopend_0;
							}
							// Follows the first ScheduleCYLA, SpeculativeInc and IncCYLA of the
							// element seq959_filter accepted, and keeps it if
							// OthSrcLossNoRaceHorseSetoff exists.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					loopend_0:;
						state = 0;
						// Disposing here ends the nested filter's walk as well.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Same first-level selection as seq953_filter, used as the inner source of seq958_filter.
		/// </summary>
		private class seq959_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq959_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq959_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
			
				public Enumerator(seq959_filter closure)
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
					get {
						return pos;
					}
				}
			
				public object Current
				{
					get {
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
								break;
							case 2:
								goto cont_0;
							case 3:
								goto loopend_0;
							default:
								continue;
						}
						state = 2;
						// Enumerates the ITR3 children of the first source node only.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					cont_0:;
						for (;;)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto loopend_0;
							}
							// Accepts an ITR3 when its first ScheduleCYLA has a SpeculativeInc
							// child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					loopend_0:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq954_seq_, with the third item taken from
		/// OthSrcLossNoRaceHorseSetoff.
		/// </summary>
		private class seq960_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq960_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int pos = 0;
				private seq960_seq_ closure;
				
				int state = 1;
			
				public Enumerator(seq960_seq_ closure)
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
					get {
						return pos;
					}
				}
			
				public object Current
				{
					get {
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
								// Third item: the OthSrcLossNoRaceHorseSetoff text under the first
								// ScheduleCYLA, SpeculativeInc and IncCYLA, passed through the
								// same decimal, integer, unsigned long and double steps.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		}
		
		/// <summary>
		/// Same single-level filter as seq953_filter. No second test is stacked on it, so every
		/// ITR3 with a SpeculativeInc child passes.
		/// </summary>
		private class seq961_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq961_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq961_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
			
				public Enumerator(seq961_filter closure)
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
					get {
						return pos;
					}
				}
			
				public object Current
				{
					get {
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
								break;
							case 2:
								goto cont_0;
							case 3:
								goto loopend_0;
							default:
								continue;
						}
						state = 2;
						// Builds the ITR3 child enumerator from the first source node on the first
						// call.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					cont_0:;
						for (;;)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto loopend_0;
							}
							// Keeps the ITR3 element when SpeculativeInc exists under its first
							// ScheduleCYLA.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					loopend_0:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq954_seq_, with the third item taken from
		/// IncOfCurYrAfterSetOff.
		/// </summary>
		private class seq962_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq962_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int pos = 0;
				private seq962_seq_ closure;
				
				int state = 1;
			
				public Enumerator(seq962_seq_ closure)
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
					get {
						return pos;
					}
				}
			
				public object Current
				{
					get {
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
								// Third item: the IncOfCurYrAfterSetOff text under the first
								// ScheduleCYLA, SpeculativeInc and IncCYLA, parsed and converted
								// along the same chain as in seq954_seq_.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		}
		
		private partial class seq963_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence kept for the enumerator. It is not read in the constructor.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq963_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A fresh Enumerator is returned for each walk, starting in state 1.
				return new Enumerator(this);
			}
			
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Item exposed by Current.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far.
				/// </summary>
				private int pos = 0;
				private seq963_filter closure;
				/// <summary>
				/// Inner enumerator, held so that a walk can be resumed between calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// Starts at 1, the state meaning not yet started.
				/// </summary>
				int state = 1;
			
				public Enumerator(seq963_filter closure)
				{
					this.closure = closure;
				}
			
				/// <summary>
				/// Setting state to 0 puts the enumerator in its finished state and sets Position
				/// back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			
				public int Position
				{
					get {
						return pos;
					}
				}
			
				public object Current
				{
					get {
						return current;
					}
				}
			}
		}
	}
}
