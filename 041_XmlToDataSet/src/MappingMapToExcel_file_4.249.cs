/*
 * Lazy sequences that read an ITR4 input tree and produce nodes for the output of the mapping. The
 * filter classes come in pairs. The inner one (seq2864, seq2867, seq2870) yields the ITR4 elements
 * found under the first input item that contain a ScheduleDPM element. The outer one (seq2866,
 * seq2869) keeps only those whose first ScheduleDPM and first PlantMachinery hold a Rate50
 * element. The seq_ classes yield a fixed list of items in order: either two given attribute nodes
 * plus a number read from under Rate50/DepreciationDetail and reformatted as text, or a DPM60
 * attribute, two given elements and an element filled from seq2873_join. Every enumerator here is
 * a state machine that starts at state 1, returns one item per MoveNext and ends at state 0.
 */
namespace XmlToDataSet {
	using System.Collections;
	using Altova.Mapforce;

	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq2864_filter : System.Collections.IEnumerable
		{
			#region helper classes

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// A resumable scan. The state checks are separate ifs, not else-ifs, so the first
				/// call falls from state 1 straight into state 2: it builds the inner enumerator
				/// and searches for the first match in the same call. Later calls re-enter state 2
				/// and continue the same inner enumerator just after the previous match.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Only the first item of the input sequence is searched, and any later
							// items are ignored. The enumerator is kept in a field so the scan can
							// pause after each match and resume on the next call.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// A candidate passes only if it has at least one ScheduleDPM
								// element. Candidates without one are skipped and do not change
								// pos.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									// pos counts the matches returned so far, so the first match
									// sets it to 1 and the third sets it to 3.
									current = var2_filter_elements_qname.Current; ++pos;
									return true;
								}
							}
							// Reached only once the inner enumerator is exhausted. Execution falls
							// through to state 3 in the same call.
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// The inner enumerator is released and cleared as soon as the scan
							// ends, so a finished enumerator keeps no reference to it.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					// State 0 means finished, so repeated calls after the end keep returning false
					// without touching the inner enumerator.
					return false;
				}

				/// <summary>
				/// Covers a caller that stops before the scan ends. After a complete scan the field
				/// has already been cleared in state 3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			#endregion

		}

		/// <summary>
		/// Yields exactly three items: the two attribute nodes given to the constructor, then a
		/// text value computed from var3_current.
		/// </summary>
		private class seq2865_seq_ : System.Collections.IEnumerable
		{
			#region helper classes

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Each call handles one state and returns, and the loop only lets an unhandled
				/// state reach the break. Trace: the first three calls return true with Position 1,
				/// 2 and 3. The fourth call finds state 0, which matches no case, and returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The node held by the sequence is returned as is, so every
								// enumerator of this sequence yields the same object here.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}

							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}

							case 3:
							{
								state = 0;
								// Takes the first element at each step of the path ScheduleDPM,
								// PlantMachinery, Rate50, DepreciationDetail,
								// ExpdrOnTrforSaleAsset under var3_current. Its text is parsed as
								// a decimal, made an integer, passed through an unsigned long back
								// to decimal, then to double, and formatted as a string. For text
								// 2500 the item is the string form of the number 2500. This work
								// runs only when the third item is requested.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								++pos;
								return true;
							}
						}
						// Reached only for state 0, which ends the sequence.
						break;
					}
					return false;
				}

				/// <summary>
				/// Nothing to release: the lookups in state 3 run to completion inside a single
				/// MoveNext.
				/// </summary>
				public void Dispose()
				{
				}

				/// <summary>
				/// Keeps a reference to the sequence object, so all enumerators read the same three
				/// captured nodes.
				/// </summary>
				public Enumerator(seq2865_seq_ closure)
				{
					this.closure = closure;
				}
				private object current;
				private int pos = 0;

				// closure context
				private seq2865_seq_ closure;

				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first attribute. The value 0
				/// marks the end.
				/// </summary>
				private int state = 1;
			}
			#endregion
			#region constructor
			/// <summary>
			/// Only stores the nodes. Nothing under var3_current is read until the third item is
			/// enumerated.
			/// </summary>
			public seq2865_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			#endregion
			#region IEnumerable Members

			/// <summary>
			/// Each call returns a new enumerator at state 1, so the sequence can be walked more
			/// than once and each walk recomputes the third item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			// closure context
			private Altova.Mapforce.IMFNode
				var1_create_attribute_qname, 
				var2_create_attribute_qname, 
				var3_current;
		}

		/// <summary>
		/// Narrows the matches of seq2867_filter to the items whose first ScheduleDPM has a first
		/// PlantMachinery containing a Rate50 element.
		/// </summary>
		private class seq2866_filter : System.Collections.IEnumerable
		{
			#region helper classes

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Follows the same resumable pattern as the inner filter. Its source, however, is
				/// a seq2867_filter enumerator created on the first call, not a direct element
				/// lookup.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Every item this loop sees already has a ScheduleDPM element, because
							// seq2867_filter admits nothing else.
							var2_filter = new seq2867_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Only the first ScheduleDPM and the first PlantMachinery under it
								// are checked. A Rate50 under any later ScheduleDPM or
								// PlantMachinery is not considered.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									// The matching item is passed through unchanged; this filter
									// selects and never builds nodes.
									current = var2_filter.Current; ++pos;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// The source enumerator is released the moment the source runs dry,
							// before false is returned.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Needed when enumeration stops early, because otherwise the source enumerator
					// is released only in state 3.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				public Enumerator(seq2866_filter closure)
				{
					this.closure = closure;
				}
				private object current;
				private int pos = 0;

				// closure context
				private seq2866_filter closure;
				/// <summary>
				/// Null until the first MoveNext and again after release.
				/// </summary>
				private System.Collections.IEnumerator
					var2_filter;

				private int state = 1;
			}
			#endregion
			#region constructor
			/// <summary>
			/// Stores the raw input sequence for seq2867_filter. Whether it is empty is discovered
			/// only when enumeration starts.
			/// </summary>
			public seq2866_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			// closure context
			private System.Collections.IEnumerable
				var1_filter_elements_qname;
		}

		/// <summary>
		/// Yields the ITR4 elements found under the first item of its input that have a ScheduleDPM
		/// element. It serves as the source of seq2866_filter.
		/// </summary>
		private class seq2867_filter : System.Collections.IEnumerable
		{
			#region helper classes

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// The first call both opens the ITR4 lookup and searches it, because state 1 falls
				/// through into state 2. Each later call resumes the lookup just after the last
				/// returned element.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Items after the first one in the input sequence are never examined.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// Only the presence of ScheduleDPM is tested here. Its content is
								// checked by the outer filter.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current; ++pos;
									return true;
								}
							}
							// All candidates have been examined; the code falls through to state 3
							// to clean up.
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// Releasing here, inside the final call, means a fully enumerated
							// filter needs no later Dispose to free the lookup.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Frees the ITR4 lookup if the consumer abandons the sequence before the end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				public Enumerator(seq2867_filter closure)
				{
					this.closure = closure;
				}
				private object current;
				private int pos = 0;

				// closure context
				private seq2867_filter closure;
				private System.Collections.IEnumerator
					var2_filter_elements_qname;

				private int state = 1;
			}
			#endregion
			#region constructor
			/// <summary>
			/// Stores the input sequence without reading it; the first item is taken only on the
			/// first MoveNext.
			/// </summary>
			public seq2867_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			// closure context
			private System.Collections.IEnumerable
				var1_filter_elements_qname;
		}

		/// <summary>
		/// Same three-item shape as seq2865_seq_. The computed value is read from CapGainUs50
		/// instead of ExpdrOnTrforSaleAsset.
		/// </summary>
		private class seq2868_seq_ : System.Collections.IEnumerable
		{
			#region helper classes

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Three calls return the two attributes and then the computed text. Any later call
				/// finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}

							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}

							case 3:
							{
								state = 0;
								// Takes the first element at each step of the path ScheduleDPM,
								// PlantMachinery, Rate50, DepreciationDetail, CapGainUs50. Unlike
								// seq2865_seq_ and seq2871_seq_, the integer passes through a
								// signed long rather than an unsigned one before it becomes
								// decimal, double and finally text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								++pos;
								return true;
							}
						}
						break;
					}
					return false;
				}

				public void Dispose()
				{
				}

				/// <summary>
				/// All enumerators share this sequence's captured nodes through the reference.
				/// </summary>
				public Enumerator(seq2868_seq_ closure)
				{
					this.closure = closure;
				}
				private object current;
				private int pos = 0;

				// closure context
				private seq2868_seq_ closure;

				private int state = 1;
			}
			#endregion
			#region constructor
			/// <summary>
			/// Stores the two attributes and the context node. The CapGainUs50 lookup is deferred
			/// to enumeration.
			/// </summary>
			public seq2868_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			#endregion
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			// closure context
			private Altova.Mapforce.IMFNode
				var1_create_attribute_qname, 
				var2_create_attribute_qname, 
				var3_current;
		}

		/// <summary>
		/// Same filter as seq2866_filter: it keeps items from seq2870_filter whose first
		/// ScheduleDPM and first PlantMachinery contain a Rate50 element.
		/// </summary>
		private class seq2869_filter : System.Collections.IEnumerable
		{
			#region helper classes

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// The first call creates the seq2870_filter source and starts testing its items.
				/// Later calls continue from the item after the last accepted one.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							var2_filter = new seq2870_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// The chain uses First at each level, so only the first
								// ScheduleDPM and the first PlantMachinery under it decide the
								// outcome.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current; ++pos;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// Released and cleared when the source is exhausted, so a later
							// Dispose has nothing left to free.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Frees the source enumerator when enumeration is cut short.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				public Enumerator(seq2869_filter closure)
				{
					this.closure = closure;
				}
				private object current;
				private int pos = 0;

				// closure context
				private seq2869_filter closure;
				private System.Collections.IEnumerator
					var2_filter;

				private int state = 1;
			}
			#endregion
			#region constructor
			/// <summary>
			/// The input is handed on to seq2870_filter unchanged when enumeration begins.
			/// </summary>
			public seq2869_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			// closure context
			private System.Collections.IEnumerable
				var1_filter_elements_qname;
		}

		/// <summary>
		/// Same as seq2867_filter: it yields the ITR4 elements under the first input item that
		/// contain a ScheduleDPM element, and feeds seq2869_filter.
		/// </summary>
		private class seq2870_filter : System.Collections.IEnumerable
		{
			#region helper classes

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// State 1 sets up the lookup and falls into state 2. State 2 returns one match per
				/// call, and state 3 cleans up once no matches remain.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Only the first input item is searched for ITR4 elements.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// Elements lacking ScheduleDPM are skipped silently; the loop
								// keeps going until a match or the end.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current; ++pos;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// Cleanup happens in the same call that reports the end.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Needed only if the caller stops before this enumerator returns false.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				public Enumerator(seq2870_filter closure)
				{
					this.closure = closure;
				}
				private object current;
				private int pos = 0;

				// closure context
				private seq2870_filter closure;
				private System.Collections.IEnumerator
					var2_filter_elements_qname;

				private int state = 1;
			}
			#endregion
			#region constructor
			public seq2870_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			// closure context
			private System.Collections.IEnumerable
				var1_filter_elements_qname;
		}

		/// <summary>
		/// Same three-item shape as seq2865_seq_, with the computed value read from WDVLastDay.
		/// </summary>
		private class seq2871_seq_ : System.Collections.IEnumerable
		{
			#region helper classes

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Yields the two captured attributes and then the WDVLastDay text, one per call.
				/// The fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}

							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}

							case 3:
							{
								state = 0;
								// Takes the first element at each step of the path ScheduleDPM,
								// PlantMachinery, Rate50, DepreciationDetail, WDVLastDay. The text
								// becomes a decimal, an integer, an unsigned long, a decimal
								// again, a double and then a string, as in seq2865_seq_.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								++pos;
								return true;
							}
						}
						break;
					}
					return false;
				}

				public void Dispose()
				{
				}

				/// <summary>
				/// The enumerator reads the captured nodes through this reference rather than
				/// holding its own copies.
				/// </summary>
				public Enumerator(seq2871_seq_ closure)
				{
					this.closure = closure;
				}
				private object current;
				private int pos = 0;

				// closure context
				private seq2871_seq_ closure;

				private int state = 1;
			}
			#endregion
			#region constructor
			/// <summary>
			/// Only stores its arguments; the value lookup waits for the third MoveNext.
			/// </summary>
			public seq2871_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			#endregion
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			// closure context
			private Altova.Mapforce.IMFNode
				var1_create_attribute_qname, 
				var2_create_attribute_qname, 
				var3_current;
		}

		/// <summary>
		/// Yields four items in order: a new attribute, two captured element nodes, and a new
		/// element whose content comes from seq2873_join.
		/// </summary>
		private class seq2872_seq_ : System.Collections.IEnumerable
		{
			#region helper classes

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Each of the four states returns one item and advances to the next. After the
				/// fourth item the state is 0, the switch matches nothing, and MoveNext returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The attribute named by var1_create_qname with the fixed value
								// DPM60 is built anew each time an enumerator reaches state 1.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DPM60"));
								++pos;
								return true;
							}

							case 2:
							{
								state = 3;
								// Captured element nodes are returned as given. Only the first and
								// last items are built during enumeration.
								current = closure.var2_create_element_qname;
								++pos;
								return true;
							}

							case 3:
							{
								state = 4;
								current = closure.var3_create_element_qname;
								++pos;
								return true;
							}

							case 4:
							{
								state = 0;
								// The element named by var4_create_qname receives a new
								// seq2873_join as its content sequence. That join takes the
								// captured values var5 through var23, 19 in all, in order. var1 to
								// var4 are used only by this sequence itself.
								current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, (System.Collections.IEnumerable)new seq2873_join(closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_filter_elements_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname));
								++pos;
								return true;
							}
						}
						break;
					}
					return false;
				}

				/// <summary>
				/// Nothing is held open between calls, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

				/// <summary>
				/// Every enumerator works from the same captured values held by this sequence.
				/// </summary>
				public Enumerator(seq2872_seq_ closure)
				{
					this.closure = closure;
				}
				private object current;
				private int pos = 0;

				// closure context
				private seq2872_seq_ closure;

				/// <summary>
				/// Starts at 1 so the first item is the DPM60 attribute.
				/// </summary>
				private int state = 1;
			}
			#endregion
			#region constructor
			/// <summary>
			/// Only stores its arguments. No attribute or element is created until the matching
			/// state is reached during enumeration.
			/// </summary>
			public seq2872_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, System.Collections.IEnumerable var8_filter_elements_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_filter_elements_qname = var8_filter_elements_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
			}
			#endregion
			#region IEnumerable Members

			/// <summary>
			/// A new enumerator per call, so each walk creates its own DPM60 attribute and its own
			/// join-backed element.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			// closure context
			private Altova.Types.QName
				var1_create_qname, 
				var4_create_qname, 
				var5_create_qname;
			/// <summary>
			/// Nodes either returned directly (var2, var3) or passed on to seq2873_join (var6, var7
			/// and var9 to var23).
			/// </summary>
			private Altova.Mapforce.IMFNode
				var2_create_element_qname, 
				var3_create_element_qname, 
				var6_create_attribute_qname, 
				var7_create_attribute_qname, 
				var9_create_attribute_qname, 
				var10_create_attribute_qname, 
				var11_create_attribute_qname, 
				var12_create_attribute_qname, 
				var13_create_attribute_qname, 
				var14_create_attribute_qname, 
				var15_create_attribute_qname, 
				var16_create_attribute_qname, 
				var17_create_attribute_qname, 
				var18_create_attribute_qname, 
				var19_create_attribute_qname, 
				var20_create_attribute_qname, 
				var21_create_attribute_qname, 
				var22_create_attribute_qname, 
				var23_create_attribute_qname;
			/// <summary>
			/// The only sequence-typed value here; it is passed to seq2873_join unchanged.
			/// </summary>
			private System.Collections.IEnumerable
				var8_filter_elements_qname;
		}

		private partial class seq2873_join : System.Collections.IEnumerable
		{

			// closure context
			private Altova.Types.QName
				var1_create_qname;
			/// <summary>
			/// The join's 19 fields match, in count and in type order, the 19 values seq2872_seq_
			/// passes to it. That order is one QName, two nodes, one sequence, then fifteen nodes,
			/// although the numbers in the names differ.
			/// </summary>
			private Altova.Mapforce.IMFNode
				var2_create_attribute_qname, 
				var3_create_attribute_qname, 
				var6_create_attribute_qname, 
				var8_create_attribute_qname, 
				var10_create_attribute_qname, 
				var12_create_attribute_qname, 
				var14_create_attribute_qname, 
				var16_create_attribute_qname, 
				var18_create_attribute_qname, 
				var20_create_attribute_qname, 
				var22_create_attribute_qname, 
				var24_create_attribute_qname, 
				var26_create_attribute_qname, 
				var28_create_attribute_qname, 
				var30_create_attribute_qname, 
				var32_create_attribute_qname, 
				var34_create_attribute_qname;
			/// <summary>
			/// The sequence-typed member of the join's state; it sits fourth in the type order that
			/// seq2872_seq_ passes.
			/// </summary>
			private System.Collections.IEnumerable
				var4_filter_elements_qname;
		}
	}
}
