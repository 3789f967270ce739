/*
 * Lazy, hand-written enumerators that filter XML nodes and build short value sequences for one
 * part of a mapping. Three filter chains follow the same pattern: seq1948, seq1952 and seq1956
 * take the first item of an input sequence and keep its ITR6 children that have a ScheduleDOA
 * child. seq1947, seq1951 and seq1955 wrap them and keep only candidates whose first ScheduleDOA
 * has an IntangibleAssets child, and seq1950 and seq1954 add a Rate25 check on top of that.
 * seq1949, seq1953 and seq1957 each yield exactly three items: a supplied attribute node, a new
 * attribute with the value "n", and a number read from under
 * ScheduleDOA/IntangibleAssets/Rate25/DepreciationDetail. Every enumerator uses an integer state
 * where 1 means not started, 2 means iterating and 0 means finished, and any inner enumerator is
 * created on the first MoveNext and disposed when it runs out or on Dispose.
 */
using System;

using StringCollection = System.Collections.Specialized.StringCollection;
using System.Collections;
using System.Xml.Schema;
namespace XmlToDataSet {
	///<summary>	
	/// Class containing code for mapping
	///</summary>
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {

		#region declarations (constructor, destructor etc)
		private partial class seq1947_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Pulls candidates from an inner seq1948 enumerator and returns only those whose
				/// first ScheduleDOA child contains an IntangibleAssets element. It skips rejected
				/// candidates in a loop inside one call, so each true result is an accepted node.
				/// </summary>
				public bool MoveNext()
				{
					// State 1 sets up the inner enumerator, state 2 advances it, and state 0 or
					// any other value falls through to the final return false.
					switch (state)
					{
						case 1:
							state = 2;
							// The inner sequence is built only on the first call, from the same
							// input sequence the outer filter was given, so no work is done until
							// enumeration actually starts.
							var2_filter = new seq1948_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							// When the inner sequence is exhausted, the state becomes 0 and the
							// inner enumerator is disposed and cleared, so later calls return
							// false and Dispose has nothing left to release.
							if (!var2_filter.MoveNext())
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
							// Exists is true only if the filtered child set is non-empty, and only
							// the first ScheduleDOA child is examined, so a later ScheduleDOA
							// sibling with IntangibleAssets does not count.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
								// A rejected candidate jumps back to case 2 to fetch the next one,
								// rather than returning false, which would end the enumeration
								// early.
								state = 2;
								goto case 2;
							}
							// Position counts only accepted nodes. For example, if the inner
							// sequence yields A, B and C and only B passes, the first MoveNext
							// returns B with Position 1.
							current = var2_filter.Current;
							pos++;
							return true;
					}
					// Reached for state 0 or any unknown state, so calls after the end keep
					// returning false.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if it is still open, for example when the consumer
				/// stops before the end, and nulls it so a second Dispose passes null to the
				/// helper.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}


		/// <summary>
		/// The innermost filter of its chain: it enumerates the ITR6 children of the first input
		/// item and keeps those that have a ScheduleDOA child.
		/// </summary>
		private class seq1948_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only keeps the input sequence; the sequence is not read until an enumerator's first
			/// MoveNext.
			/// </summary>
			public seq1948_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns an independent enumerator with its own state, so the same sequence
			/// can be walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Implements the IMFEnumerator contract used by the Mapforce runtime: Current,
			/// Position, MoveNext and Dispose.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1948_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// The count of nodes returned so far, which equals the 1-based position of Current
				/// after a successful MoveNext.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Walks the ITR6 children of the first input item and returns only those with at
				/// least one ScheduleDOA child, looping past the rest within a single call.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							// Only the first item of the input sequence is used as the parent.
							// ITR6 children of any later input items are never visited.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							// On exhaustion the state is set to 0 and the child enumerator is
							// released, so a further MoveNext hits the default branch.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
							// The test is existence only. A matching ITR6 element is returned as a
							// whole, and its ScheduleDOA children are not returned by this filter.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								state = 2;
								goto case 2;
							}
							// Stores the accepted node and increments the count before returning
							// true, so Current and Position stay consistent.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						// State 0, reached after exhaustion, and any other value end the sequence.
						default:
							return false;
					}
				}

				/// <summary>
				/// Also called by the Mapforce dispose helper when a caller abandons enumeration
				/// early; the field is nulled so the child enumerator is released once.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				/// <summary>
				/// Holds the last accepted node; it is unchanged by a call that returns false.
				/// </summary>
				private object current;
				private int pos;
				private seq1948_filter closure;
				/// <summary>
				/// Null until the first MoveNext and again after exhaustion or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext performs the lazy setup in case 1.
				/// </summary>
				private int state = 1;
			}

			/// <summary>
			/// The upstream sequence; only its first item is read, as the parent whose ITR6
			/// children are filtered.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}


		/// <summary>
		/// A fixed three-item sequence: the attribute node given to the constructor, a new
		/// attribute whose value is "n", and a numeric string taken from the context node.
		/// </summary>
		private class seq1949_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// All three values are captured as given. The third item is computed from var3_current
			/// only when the enumerator reaches it.
			/// </summary>
			public seq1949_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				public Enumerator(seq1949_seq_ closure)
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

				/// <summary>
				/// Yields one item per call in a fixed order and moves the state from 1 to 2, then
				/// to 3, then to 0, so a fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							// The first item is the supplied node itself, passed through
							// unchanged.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The second item is a newly created attribute, named by the supplied
							// QName, whose value is the boxed string "n". A new node is created on
							// each pass.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						// Moving to state 0 here makes this the last item; the switch has no case
						// 0, so later calls reach the final return false.
						case 3:
							state = 0;
							// Follows the first match at each level, ScheduleDOA,
							// IntangibleAssets, Rate25, DepreciationDetail and then WDVFirstDay,
							// and reads that element's text. The text is parsed as a decimal,
							// reduced to an integer, converted through unsigned long, decimal and
							// double, and formatted as a string, so a text of 1500 becomes the
							// string form of the double 1500.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
					}
					// Covers state 0 after the third item, or a state changed by Reset.
					return false;
				}

				/// <summary>
				/// Empty because this enumerator opens no inner enumerator; all of its values are
				/// computed directly from the captured fields.
				/// </summary>
				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private seq1949_seq_ closure;
				private int state = 1;
			}

			/// <summary>
			/// Returned unchanged as the first item of the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the ScheduleDOA path is resolved for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}


		/// <summary>
		/// Middle-to-outer filter of a second chain: seq1951 and then seq1952 supply candidates,
		/// and this layer keeps those that also have a Rate25 element under the first
		/// IntangibleAssets of the first ScheduleDOA.
		/// </summary>
		private class seq1950_filter : System.Collections.IEnumerable
		{
			public seq1950_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1950_filter closure)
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
					switch (state)
					{
						case 1:
							state = 2;
							// Creating the seq1951 sequence here also runs that chain lazily, so
							// the ITR6, ScheduleDOA and IntangibleAssets checks happen as this
							// enumerator pulls items.
							var2_filter = new seq1951_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
							// Re-walks ScheduleDOA and IntangibleAssets from each candidate even
							// though the inner filters have already checked them. Each step takes
							// the first child only, so Rate25 must sit under those first elements.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
								state = 2;
								goto case 2;
							}
							current = var2_filter.Current;
							pos++;
							return true;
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
				private seq1950_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}


		/// <summary>
		/// Keeps candidates from seq1952 whose first ScheduleDOA child has an IntangibleAssets
		/// child; it matches seq1947 but uses its own inner chain.
		/// </summary>
		private class seq1951_filter : System.Collections.IEnumerable
		{
			public seq1951_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1951_filter closure)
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
					switch (state)
					{
						case 1:
							state = 2;
							// The inner chain is started with the same input sequence, so every
							// layer refers to the first item of that one sequence.
							var2_filter = new seq1952_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
							// Candidates without IntangibleAssets are skipped by looping back to
							// case 2 within the same call.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
								state = 2;
								goto case 2;
							}
							current = var2_filter.Current;
							pos++;
							return true;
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
				private seq1951_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}


		/// <summary>
		/// Innermost filter of the second chain, with the same ITR6 and ScheduleDOA test as
		/// seq1948.
		/// </summary>
		private class seq1952_filter : System.Collections.IEnumerable
		{
			public seq1952_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1952_filter closure)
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
					switch (state)
					{
						case 1:
							state = 2;
							// Selects the ITR6 children of the first input item; if the input's
							// first item has none, the first MoveNext returns false.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
							// Keeps only ITR6 elements that directly contain at least one
							// ScheduleDOA element.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								state = 2;
								goto case 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos;
				private seq1952_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}


		/// <summary>
		/// Same three-item shape as seq1949, except that the number is read from
		/// AdditionsGrThan180Days instead of WDVFirstDay.
		/// </summary>
		private class seq1953_seq_ : System.Collections.IEnumerable
		{
			public seq1953_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				public Enumerator(seq1953_seq_ closure)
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
							// Resolves the first match along the path ScheduleDOA,
							// IntangibleAssets, Rate25, DepreciationDetail, AdditionsGrThan180Days
							// from the captured context node, then applies the same conversions
							// from decimal through integer, unsigned long and double to a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private seq1953_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}


		/// <summary>
		/// Outermost layer of a third chain built from seq1955 and seq1956; it adds the Rate25
		/// existence check.
		/// </summary>
		private class seq1954_filter : System.Collections.IEnumerable
		{
			public seq1954_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1954_filter closure)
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
					switch (state)
					{
						case 1:
							state = 2;
							var2_filter = new seq1955_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
							// The candidate passes only if the first ScheduleDOA, then its first
							// IntangibleAssets, contains at least one Rate25 element.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
								state = 2;
								goto case 2;
							}
							current = var2_filter.Current;
							pos++;
							return true;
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
				private seq1954_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}


		/// <summary>
		/// Keeps candidates from seq1956 that have IntangibleAssets under their first ScheduleDOA.
		/// </summary>
		private class seq1955_filter : System.Collections.IEnumerable
		{
			public seq1955_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1955_filter closure)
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
					switch (state)
					{
						case 1:
							state = 2;
							var2_filter = new seq1956_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
							// Rejected candidates are consumed from seq1956 and are never seen by
							// the outer seq1954 layer.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
								state = 2;
								goto case 2;
							}
							current = var2_filter.Current;
							pos++;
							return true;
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
				private seq1955_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}


		/// <summary>
		/// Innermost filter of the third chain: ITR6 children of the first input item that contain
		/// ScheduleDOA.
		/// </summary>
		private class seq1956_filter : System.Collections.IEnumerable
		{
			public seq1956_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1956_filter closure)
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
					switch (state)
					{
						case 1:
							state = 2;
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
							// Existence test only; the accepted ITR6 node itself becomes Current.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								state = 2;
								goto case 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos;
				private seq1956_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}


		/// <summary>
		/// Same three-item shape as seq1949, with the number read from RealizationTotalPeriod.
		/// </summary>
		private class seq1957_seq_ : System.Collections.IEnumerable
		{
			public seq1957_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				public Enumerator(seq1957_seq_ closure)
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
							// Resolves ScheduleDOA, IntangibleAssets, Rate25, DepreciationDetail
							// and RealizationTotalPeriod by first match at each level, then turns
							// the element's text into a whole-number string through the same
							// conversion chain as the other sequences.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private seq1957_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}


		private partial class seq1958_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the upstream sequence for its enumerators, following the same lazy pattern as
			/// the other filters.
			/// </summary>
			public seq1958_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1958_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reports how many nodes this enumerator has returned so far.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				private object current;
				private int pos;
				private seq1958_filter closure;
				/// <summary>
				/// Inner enumerator for this filter's upstream candidates; null before the first
				/// MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so the first MoveNext performs the setup case.
				/// </summary>
				private int state = 1;
			}

			/// <summary>
			/// Passed to each new Enumerator through the closure reference, so all enumerators of
			/// one instance read the same input.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}


		#endregion
	}
}
