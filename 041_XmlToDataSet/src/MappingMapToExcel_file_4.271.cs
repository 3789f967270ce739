/*
 * Builds lazily evaluated node sequences over an XML tree for the enclosing mapping class. Three
 * filter chains (seq3086→seq3087→seq3088, seq3090→seq3091→seq3092 and seq3094→seq3095→seq3096)
 * have the same shape: the innermost stage takes the ITR4 children of the first input node that
 * contain a ScheduleDOA element, the middle stage keeps those whose first ScheduleDOA holds a
 * Building, and the outer stage keeps those whose first Building also holds a Rate10. Each
 * enumerator keeps its place in an integer state field: it builds its inner stage's enumerator on
 * the first MoveNext call, pulls from it until an item passes its test, and disposes it when
 * exhausted. The seq3089_seq_ and seq3093_seq_ sequences yield two given attribute nodes and then
 * a number read from below ScheduleDOA/Building/Rate10/DepreciationDetail of a context node.
 */
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{


		private partial class seq3086_filter : System.Collections.IEnumerable
		{

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				/// <summary>
				/// Resumable filter step. State 1 creates the seq3087_filter enumerator over the
				/// same input, state 2 resumes pulling from it, and state 3 disposes it and reports
				/// the end. A match is returned with state still 2, so the next call falls straight
				/// back into the inner while loop and continues after the last match instead of
				/// starting over.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished. Reaching it, whether through the end of the input or
					// through Reset, makes every further call return false without touching the
					// inner enumerator.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner enumerator is created lazily, so no part of the input
								// tree is read until the first MoveNext call.
								var2_filter = new seq3087_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							// Resuming mid-sequence: breaking out of the switch leads directly to
							// the pull loop below, which picks up where the previous match left
							// off.
							case 2:
								break;
							case 3:
								state = 0;
								// Disposing and nulling here, and again in Dispose, lets both
								// paths run in any order without disposing the inner enumerator
								// twice.
								if (var2_filter != null) Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							// Only states 0 to 3 are ever assigned, so this branch is a fallback
							// that re-tests the loop condition.
							default:
								continue;
						}

						while (var2_filter.MoveNext())
						{
							// An item passes only if a Rate10 element exists under the first
							// Building under the first ScheduleDOA of the item. Earlier stages
							// already guarantee that ScheduleDOA and Building exist, so each First
							// here has a node to work on. For example, an ITR4 node whose first
							// Building has no Rate10 child is skipped, and the loop moves on.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode) (var2_filter.Current)))))))))
							{
								// Current holds the matching node until the next MoveNext call,
								// and pos counts the items yielded so far.
								this.current = ((Altova.Mapforce.IMFNode) (var2_filter.Current));
								pos++;
								return true;
							}
						}
						// The inner sequence is exhausted. Looping back with state 3 runs the
						// cleanup branch and returns false.
						state = 3;
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if enumeration stopped early. The null check makes
				/// the call harmless before the first MoveNext call or after normal completion.
				/// </summary>
				public void Dispose() 
				{
					if (var2_filter != null) Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;

				}

			}

		}

		/// <summary>
		/// Middle stage of the first chain. It passes on the ITR4 nodes from seq3088_filter whose
		/// first ScheduleDOA child contains a Building element.
		/// </summary>
		private class seq3087_filter : System.Collections.IEnumerable{
			/// <summary>
			/// The caller's node sequence, stored unchanged and handed to the innermost stage on
			/// each enumeration.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3087_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{

				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator with its own state and position, so the
			/// sequence can be walked more than once, re-reading the input each time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last yielded node. It stays null until the first successful MoveNext call.
				/// </summary>
				object current;
				int pos = 0;

				seq3087_filter closure;
				/// <summary>
				/// Enumerator of the innermost stage. It is null before the first MoveNext call and
				/// again after cleanup.
				/// </summary>
				System.Collections.IEnumerator var2_filter;

				/// <summary>
				/// Starts at 1 so the first MoveNext call performs setup. 2 means enumerating, 3
				/// means exhausted and awaiting cleanup, and 0 means finished.
				/// </summary>
				int state = 1;
				public Enumerator(seq3087_filter closure) { this.closure = closure; }
				/// <summary>
				/// Sets the state to 0, which ends enumeration: later MoveNext calls return false
				/// and do not rebuild the inner enumerator.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				public object Current   { get { return this.current; } } 

				/// <summary>
				/// Same resumable pattern as the outer stage, with seq3088_filter as the source and
				/// a Building test in place of the Rate10 test.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The original input sequence is passed through, not this stage's
								// output, because only the innermost stage reads the input
								// directly.
								var2_filter = new seq3088_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								break;
							case 3:
								state = 0;
								if (var2_filter != null) Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default:
								continue;
						}

						while (var2_filter.MoveNext())
						{
							// Requires a Building child in the first ScheduleDOA of the candidate
							// node. The innermost stage already ensures that ScheduleDOA exists.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode) (var2_filter.Current)))))))
							{
								this.current = ((Altova.Mapforce.IMFNode) (var2_filter.Current));
								pos++;
								return true;
							}
						}
						// Inner source exhausted: the next loop pass goes to the cleanup case.
						state = 3;
					}
					return false;
				}

				/// <summary>
				/// Safe to call at any point, because the inner enumerator is released at most
				/// once.
				/// </summary>
				public void Dispose() 
				{
					if (var2_filter != null) Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;

				}

			}

		}

		/// <summary>
		/// Innermost stage of the first chain. It takes only the first node of the caller's
		/// sequence and yields its ITR4 children (in the ITR4 namespace) that have at least one
		/// ScheduleDOA child.
		/// </summary>
		private class seq3088_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3088_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{

				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq3088_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children of the first input node, created on the first
				/// MoveNext call.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Uses the same four-state protocol as the outer stages: 1 setup, 2 enumerating, 3
				/// cleanup, 0 done.
				/// </summary>
				int state = 1;

				public Enumerator(seq3088_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// After Reset, MoveNext returns false at once. The ITR4 enumerator is not
				/// recreated.
				/// </summary>
				public void Reset()
				{
						state = 0;
						pos = 0;
				}

				public int Position
				{
					get{
						return pos;
					}
				}

				public object Current
				{
					get{
						return this.current;
					}
				}

				/// <summary>
				/// Unlike the outer stages, this one reads the tree directly instead of wrapping
				/// another filter stage.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First takes the first item of the caller's sequence, so any
								// later items in it are never looked at. ITR4 elements are matched
								// in the ITR4 namespace, while ScheduleDOA and the elements below
								// it use a separate master namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								break;
							case 3:
								state = 0;
								if (var2_filter_elements_qname != null) Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default:
								continue;
						}

						while (var2_filter_elements_qname.MoveNext())
						{
							// The test only requires that a ScheduleDOA child exists. Building and
							// Rate10 are checked by the outer stages.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode) (var2_filter_elements_qname.Current)))))
							{
								// The ITR4 node itself is yielded, not its ScheduleDOA child, so
								// every stage passes the same kind of node outward.
								this.current = ((Altova.Mapforce.IMFNode) (var2_filter_elements_qname.Current));
								pos++;
								return true;
							}
						}
						// Marks exhaustion so the next loop pass disposes the child enumerator and
						// returns false.
						state = 3;
					}
					return false;
				}

				/// <summary>
				/// Releases the child enumerator if the consumer stops before the end.
				/// </summary>
				public void Dispose() 
				{
					if (var2_filter_elements_qname != null) Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;

				}

			}

		}

		/// <summary>
		/// Fixed three-item sequence: two attribute nodes supplied by the caller, then a computed
		/// value taken from the context node.
		/// </summary>
		private class seq3089_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first, unchanged.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second, unchanged.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node from which the AdditionsGrThan180Days value is read.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq3089_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq3089_seq_ closure;

				/// <summary>
				/// 1, 2 and 3 select the item to yield next, and 0 means all three have been
				/// yielded.
				/// </summary>
				int state = 1;
				public Enumerator(seq3089_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				public object Current   { get { return this.current; } } 

				/// <summary>
				/// Yields one item per call in a fixed order and no filtering is involved. The
				/// fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The caller's node is returned as is. Current is typed object, so
								// nodes and the string yielded third share the same property.
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								// Moving to state 3 makes the next call compute the value item.
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the text of the first AdditionsGrThan180Days under the
								// first DepreciationDetail, Rate10, Building and ScheduleDOA of
								// the context node. The text is parsed as a decimal and then
								// passed through integer, unsigned long, decimal and double
								// conversions before being turned back into a string. For example,
								// text of 1234 goes through each step as the whole number 1234 and
								// comes out as its string form. The value is computed only when
								// the third item is requested, not when the sequence is
								// constructed.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only when the state is 0, that is, after the third item or a Reset.
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() 
				{
				}

			}

		}

		/// <summary>
		/// Outer stage of the second chain, identical to seq3086_filter. It keeps the ITR4 nodes
		/// whose first ScheduleDOA/Building contains a Rate10 element.
		/// </summary>
		private class seq3090_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3090_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{

				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq3090_filter closure;
				System.Collections.IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq3090_filter closure)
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
					get{
						return pos;
					}
				}

				public object Current
				{
					get{
						return this.current;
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
								// Builds the middle stage over the same input on the first call
								// only.
								var2_filter = new seq3091_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								break;
							case 3:
								state = 0;
								if (var2_filter != null) Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default:
								continue;
						}

						while (var2_filter.MoveNext())
						{
							// Same Rate10 test as the first chain's outer stage, applied to items
							// already known to have ScheduleDOA and Building.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode) (var2_filter.Current)))))))))
							{
								this.current = ((Altova.Mapforce.IMFNode) (var2_filter.Current));
								pos++;
								return true;
							}
						}
						state = 3;
					}
					return false;
				}

				public void Dispose() 
				{
					// Releases the middle-stage enumerator if it is still held.
					if (var2_filter != null) Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;

				}

			}

		}

		/// <summary>
		/// Middle stage of the second chain. It keeps the ITR4 nodes whose first ScheduleDOA has a
		/// Building child.
		/// </summary>
		private class seq3091_filter : System.Collections.IEnumerable{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3091_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{

				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq3091_filter closure;
				System.Collections.IEnumerator var2_filter;

				int state = 1;
				public Enumerator(seq3091_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				public object Current   { get { return this.current; } } 

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Creates the innermost stage, which reads the caller's sequence
								// directly.
								var2_filter = new seq3092_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								break;
							case 3:
								state = 0;
								if (var2_filter != null) Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default:
								continue;
						}

						while (var2_filter.MoveNext())
						{
							// Only the first ScheduleDOA is inspected. A Building under a later
							// ScheduleDOA does not make the node pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode) (var2_filter.Current)))))))
							{
								this.current = ((Altova.Mapforce.IMFNode) (var2_filter.Current));
								pos++;
								return true;
							}
						}
						state = 3;
					}
					return false;
				}

				public void Dispose() 
				{
					if (var2_filter != null) Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;

				}

			}

		}

		/// <summary>
		/// Innermost stage of the second chain. It yields the ITR4 children of the first input node
		/// that contain ScheduleDOA.
		/// </summary>
		private class seq3092_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3092_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{

				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq3092_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq3092_filter closure)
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
					get{
						return pos;
					}
				}

				public object Current
				{
					get{
						return this.current;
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
								// Only the first node of the caller's sequence is used as the
								// parent for the ITR4 lookup.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								break;
							case 3:
								state = 0;
								if (var2_filter_elements_qname != null) Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default:
								continue;
						}

						while (var2_filter_elements_qname.MoveNext())
						{
							// The existence test on ScheduleDOA is the only condition at this
							// level.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode) (var2_filter_elements_qname.Current)))))
							{
								this.current = ((Altova.Mapforce.IMFNode) (var2_filter_elements_qname.Current));
								pos++;
								return true;
							}
						}
						state = 3;
					}
					return false;
				}

				public void Dispose() 
				{
					// Makes early termination release the ITR4 child enumerator.
					if (var2_filter_elements_qname != null) Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;

				}

			}

		}

		/// <summary>
		/// Same three-item layout as seq3089_seq_, but the third item is read from
		/// RealizationTotalPeriod instead of AdditionsGrThan180Days.
		/// </summary>
		private class seq3093_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node for the RealizationTotalPeriod lookup.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq3093_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq3093_seq_ closure;

				int state = 1;
				public Enumerator(seq3093_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				public object Current   { get { return this.current; } } 

				/// <summary>
				/// Yields the first attribute, the second attribute and the converted number, in
				/// that order, and then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Follows the path
								// ScheduleDOA/Building/Rate10/DepreciationDetail/RealizationTotalPeriod
								// from the context node, using the first match at each level. The
								// text goes through the same decimal, integer, unsigned long,
								// decimal, double and string conversions as in seq3089_seq_, so a
								// text of 50 yields the string form of 50.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to dispose, because the items come straight from the stored fields and
				/// the context node.
				/// </summary>
				public void Dispose() 
				{
				}

			}

		}

		/// <summary>
		/// Outer stage of the third chain, with the same Rate10 test as the other two outer stages.
		/// </summary>
		private class seq3094_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3094_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{

				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq3094_filter closure;
				System.Collections.IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq3094_filter closure)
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
					get{
						return pos;
					}
				}

				public object Current
				{
					get{
						return this.current;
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
								// Middle stage enumerator created lazily on the first call.
								var2_filter = new seq3095_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								break;
							case 3:
								state = 0;
								if (var2_filter != null) Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default:
								continue;
						}

						while (var2_filter.MoveNext())
						{
							// A node passes when its first ScheduleDOA's first Building holds a
							// Rate10.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode) (var2_filter.Current)))))))))
							{
								this.current = ((Altova.Mapforce.IMFNode) (var2_filter.Current));
								pos++;
								return true;
							}
						}
						state = 3;
					}
					return false;
				}

				public void Dispose() 
				{
					// Null check and reset keep repeated Dispose calls harmless.
					if (var2_filter != null) Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;

				}

			}

		}

		/// <summary>
		/// Middle stage of the third chain: the Building test over the innermost stage's output.
		/// </summary>
		private class seq3095_filter : System.Collections.IEnumerable{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3095_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{

				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq3095_filter closure;
				System.Collections.IEnumerator var2_filter;

				int state = 1;
				public Enumerator(seq3095_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				public object Current   { get { return this.current; } } 

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Passes the caller's original sequence down to the innermost
								// stage.
								var2_filter = new seq3096_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								break;
							case 3:
								state = 0;
								if (var2_filter != null) Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default:
								continue;
						}

						while (var2_filter.MoveNext())
						{
							// Building must sit under the first ScheduleDOA of the candidate node.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode) (var2_filter.Current)))))))
							{
								this.current = ((Altova.Mapforce.IMFNode) (var2_filter.Current));
								pos++;
								return true;
							}
						}
						state = 3;
					}
					return false;
				}

				public void Dispose() 
				{
					if (var2_filter != null) Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;

				}

			}

		}

		/// <summary>
		/// Innermost stage of the third chain, reading the ITR4 children of the first input node.
		/// </summary>
		private class seq3096_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3096_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{

				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq3096_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq3096_filter closure)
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
					get{
						return pos;
					}
				}

				public object Current
				{
					get{
						return this.current;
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
								// Later items of the caller's sequence are ignored, because First
								// supplies the single parent node.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								break;
							case 3:
								state = 0;
								if (var2_filter_elements_qname != null) Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default:
								continue;
						}

						while (var2_filter_elements_qname.MoveNext())
						{
							// Keeps ITR4 nodes with at least one ScheduleDOA child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode) (var2_filter_elements_qname.Current)))))
							{
								this.current = ((Altova.Mapforce.IMFNode) (var2_filter_elements_qname.Current));
								pos++;
								return true;
							}
						}
						state = 3;
					}
					return false;
				}

				public void Dispose() 
				{
					// Frees the child enumerator when the consumer stops early.
					if (var2_filter_elements_qname != null) Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;

				}

			}

		}

		private partial class seq3097_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First of the three inputs, stored as given.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second of the three inputs, stored as given.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node, kept for use by the enumerator.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// The constructor only stores its arguments, and nothing is evaluated until
			/// enumeration.
			/// </summary>
			public seq3097_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call gives an independent enumerator that starts at state 1 with pos 0.
				return new Enumerator(this); }

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				/// <summary>
				/// Gives the enumerator access to the three stored inputs.
				/// </summary>
				seq3097_seq_ closure;

				/// <summary>
				/// Starts at 1, the state that selects the first item.
				/// </summary>
				int state = 1;
				public Enumerator(seq3097_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				public object Current   { get { return this.current; } } 

			}

		}

	}

}
