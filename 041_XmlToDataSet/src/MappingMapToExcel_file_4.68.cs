/*
 * Selects and reshapes parts of an XML tree through lazy, hand-written enumerators built on the
 * Altova MapForce runtime. The filter classes form three chains, such as seq762 over seq763 over
 * seq764. Each stage rebuilds the stage below it from the same input and keeps only the nodes that
 * pass its own existence test, so the nodes that survive are ITR4 elements whose first
 * ScheduleCGFor4 child goes down to Short-Term-Under-111A. The seq_ classes each yield a fixed
 * three-item sequence: two attribute nodes handed in by the caller, then a number string read from
 * one DateRange leaf under a given node. No input is read until the first MoveNext call, and every
 * GetEnumerator call starts a new evaluation.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Collections;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Numerics;
using Altova;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq760_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the input sequence. Nothing is read from it here; the enumerator takes
			/// its first item only on the first MoveNext call.
			/// </summary>
			public seq760_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// A new enumerator per call lets the same sequence be walked more than once, and each
			/// walk runs the filter again on the current tree.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// State machine that resumes where it stopped: 1 means not started, 2 means walking
			/// the ITR4 children, 3 means finishing, and 0 means done. MoveNext sets the state
			/// before each return so the next call jumps back to the right place.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last accepted ITR4 element; it keeps that value after enumeration
				/// ends.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the items returned so far, so Position is 1 after the first match.
				/// </summary>
				int pos;
				seq760_filter closure;

				public Enumerator(seq760_filter closure)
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

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// The enumerator over the ITR4 children. It lives across MoveNext calls so the
				/// scan can continue where the last match left off.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public bool MoveNext()
				{
					// Leaves the loop once the state is 0, so any call after the end returns false
					// without touching the released inner enumerator.
					while (state != 0)
					{
						switch (state)
						{
						case 1 : break;
						case 2: goto label_2;
						case 3: goto label_3;
						default: continue;
						}
						// The state becomes 2 before the inner enumerator is built, so every later
						// call jumps straight to label_2 and the search for ITR4 children is never
						// rebuilt during one pass.
						state = 2;
						// Only the first item of the input sequence is used. Its ITR4 children,
						// matched on name and namespace, become the candidates.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						label_2:
						while (true)
						{
							state = 2;
							// When the children run out, control goes to the cleanup at label_3
							// through state 3.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label_3;
							}
							// Keeps a candidate only if it has at least one ScheduleCGFor4 child.
							// Non-matching children are skipped within the same call. For example,
							// with ITR4 children A (which has one) and B (which has none), the
							// first call returns A and the second call skips B and returns false.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
						}
						// Returns the match with the state still 2, so the next call continues
						// with the following sibling.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						label_3:
						state = 0;
						// Releases the inner enumerator and drops it once the sequence is
						// exhausted. The state was already set to 0 so this runs only once per
						// pass.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator without reaching the
				/// end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
	/// <summary>
	/// A fixed sequence of three items: the two attribute nodes given to the constructor, followed
	/// by one computed string. Storing the nodes is enough to build it; the string is worked out
	/// only when the third item is requested.
	/// </summary>
	private class seq761_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// The node from which the path ScheduleCGFor4, AccruOrRecOfCG, Short-Term-Under-111A,
		/// DateRange, Upto15Of9 is followed, always taking the first match at each level.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_current;
		
		public seq761_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq761_seq_ closure;

			public Enumerator(seq761_seq_ closure)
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

			public object Current
			{
				get { return current; }
			}

			int state = 1;

			/// <summary>
			/// Each call moves one step: 1 gives the first attribute, 2 the second, 3 the computed
			/// value, and 0 returns false. Four calls return true, true, true, false, with Position
			/// 1, 2, 3 after the first three.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
					case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
					case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
					// The leaf text is parsed as a decimal, then passed through integer, unsigned
					// long, decimal and double before being turned into a string. For the text
					// 2500 every step holds 2500, and the result is the string form of the double
					// 2500. The filters in this file check the path only down to
					// Short-Term-Under-111A, not the DateRange level or the leaf.
					case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Upto15Of9", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))); pos++; return true;
					}
					return false;
				}
			}
			/// <summary>
			/// Nothing to release: this enumerator holds no inner enumerator and only reads fields
			/// of its closure.
			/// </summary>
			public void Dispose()
			{
			}
		}
		
	}
	/// <summary>
	/// Outermost stage of a chain. It keeps the ITR4 elements from seq763 whose first
	/// ScheduleCGFor4 child has a first AccruOrRecOfCG child that itself has a
	/// Short-Term-Under-111A child.
	/// </summary>
	private class seq762_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq762_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
			int pos;
			seq762_filter closure;

			public Enumerator(seq762_filter closure)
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

			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// The enumerator over seq763's results, built once per pass on the first MoveNext
			/// call.
			/// </summary>
			System.Collections.IEnumerator var2_filter;
			int state = 1;

			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1 : break;
					case 2: goto label_2;
					case 3: goto label_3;
					default: continue;
					}
					state = 2;
					// The same input sequence is passed down, so each stage below starts again
					// from the first item of the caller's input.
					var2_filter = new seq763_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label_2:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto label_3;
						}
						// Tests the whole path from the candidate each time rather than relying on
						// the earlier stages. Only the first ScheduleCGFor4 and the first
						// AccruOrRecOfCG are examined, so a match under a later sibling does not
						// count.
						if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							break;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					label_3:
					state = 0;
					// Disposing the seq763 enumerator also lets it dispose the seq764 enumerator
					// it holds, so the whole chain is released in one step.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
		
	}
	/// <summary>
	/// Middle stage of a chain. It keeps the elements from seq764 whose first ScheduleCGFor4 child
	/// has at least one AccruOrRecOfCG child.
	/// </summary>
	private class seq763_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq763_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
			int pos;
			seq763_filter closure;

			public Enumerator(seq763_filter closure)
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

			public object Current
			{
				get { return current; }
			}

			System.Collections.IEnumerator var2_filter;
			int state = 1;

			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1 : break;
					case 2: goto label_2;
					case 3: goto label_3;
					default: continue;
					}
					state = 2;
					// Builds the innermost stage from the same input; it produces the ITR4
					// elements that have a ScheduleCGFor4 child.
					var2_filter = new seq764_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label_2:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto label_3;
						}
						// A candidate whose first ScheduleCGFor4 child has no AccruOrRecOfCG is
						// skipped, and the loop moves on to the next element from seq764.
						if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							break;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					label_3:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
		
	}
	/// <summary>
	/// Innermost stage of a chain, with the same logic as seq760_filter. From the ITR4 children of
	/// the first input item, it keeps those that have a ScheduleCGFor4 child.
	/// </summary>
	private class seq764_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq764_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
			int pos;
			seq764_filter closure;

			public Enumerator(seq764_filter closure)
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

			public object Current
			{
				get { return current; }
			}

			System.Collections.IEnumerator var2_filter_elements_qname;
			int state = 1;

			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1 : break;
					case 2: goto label_2;
					case 3: goto label_3;
					default: continue;
					}
					state = 2;
					// If the first input node has no ITR4 children, the first MoveNext call goes
					// straight to label_3 and returns false.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					label_2:
					while (true)
					{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto label_3;
						}
						// An ITR4 element needs only one ScheduleCGFor4 child to pass; how many it
						// has is not checked here.
						if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							break;
					}
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					label_3:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				return false;
			}
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
		
	}
	/// <summary>
	/// Same three-item shape as seq761_seq_, but the computed item is read from the Up16Of9To15Of12
	/// leaf under DateRange.
	/// </summary>
	private class seq765_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		public seq765_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq765_seq_ closure;

			public Enumerator(seq765_seq_ closure)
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

			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Starts at 1, so the first call returns the first attribute node.
			/// </summary>
			int state = 1;

			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
					case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
					case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
					// The same chain of conversions as in seq761_seq_. For the leaf text 0, the
					// result is the string form of the double 0. Changing the element name here
					// changes only which DateRange child is read.
					case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of9To15Of12", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))); pos++; return true;
					}
					return false;
				}
			}
			/// <summary>
			/// Empty because there is no inner enumerator to release.
			/// </summary>
			public void Dispose()
			{
			}
		}
		
	}
	/// <summary>
	/// Outermost stage of the second chain, the same test as seq762_filter, built on seq767_filter.
	/// </summary>
	private class seq766_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq766_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
			int pos;
			seq766_filter closure;

			public Enumerator(seq766_filter closure)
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

			public object Current
			{
				get { return current; }
			}

			System.Collections.IEnumerator var2_filter;
			int state = 1;

			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1 : break;
					case 2: goto label_2;
					case 3: goto label_3;
					default: continue;
					}
					state = 2;
					// Every new pass builds a new seq767 enumerator, which in turn builds its own
					// seq768 enumerator, so the input tree is read again for each pass.
					var2_filter = new seq767_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label_2:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto label_3;
						}
						// Same Short-Term-Under-111A existence test as the first chain; candidates
						// that fail are skipped within the same call.
						if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							break;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					label_3:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
		
	}
	/// <summary>
	/// Middle stage of the second chain: it requires an AccruOrRecOfCG under the first
	/// ScheduleCGFor4 of each element from seq768.
	/// </summary>
	private class seq767_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq767_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
			int pos;
			seq767_filter closure;

			public Enumerator(seq767_filter closure)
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

			public object Current
			{
				get { return current; }
			}

			System.Collections.IEnumerator var2_filter;
			int state = 1;

			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1 : break;
					case 2: goto label_2;
					case 3: goto label_3;
					default: continue;
					}
					state = 2;
					// Passes the caller's input down unchanged; only the innermost stage reads
					// from it.
					var2_filter = new seq768_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label_2:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto label_3;
						}
						// A candidate that fails is dropped, and the loop asks seq768 for the next
						// ITR4 element.
						if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							break;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					label_3:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
		
	}
	/// <summary>
	/// Innermost stage of the second chain, again keeping the ITR4 children of the first input item
	/// that have a ScheduleCGFor4 child.
	/// </summary>
	private class seq768_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq768_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
			int pos;
			seq768_filter closure;

			public Enumerator(seq768_filter closure)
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

			public object Current
			{
				get { return current; }
			}

			System.Collections.IEnumerator var2_filter_elements_qname;
			int state = 1;

			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1 : break;
					case 2: goto label_2;
					case 3: goto label_3;
					default: continue;
					}
					state = 2;
					// The ITR4 name is matched in its own namespace, while the ScheduleCGFor4 test
					// below uses a different one, so both name and namespace must match at each
					// level.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					label_2:
					while (true)
					{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto label_3;
						}
						if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							break;
					}
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					label_3:
					state = 0;
					// The state is already 0 at this point, so a later Dispose call passes a null
					// reference to the same helper.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				return false;
			}
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
		
	}
	/// <summary>
	/// Third fixed three-item sequence; its computed item comes from the Up16Of12To15Of3 leaf under
	/// DateRange.
	/// </summary>
	private class seq769_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		public seq769_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq769_seq_ closure;

			public Enumerator(seq769_seq_ closure)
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

			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// The sequence ends after the third item, when the state drops to 0 and the switch
			/// falls through to return false.
			/// </summary>
			int state = 1;

			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
					case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
					case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
					// Same conversions as the other two seq_ classes. Only the leaf name differs,
					// so the three classes yield one value each for three sibling leaves under the
					// same DateRange.
					case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of12To15Of3", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))); pos++; return true;
					}
					return false;
				}
			}
			public void Dispose()
			{
			}
		}
		
	}
	/// <summary>
	/// Outermost stage of the third chain, the same test as seq762_filter, built on seq771_filter.
	/// </summary>
	private class seq770_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq770_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
			int pos;
			seq770_filter closure;

			public Enumerator(seq770_filter closure)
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

			public object Current
			{
				get { return current; }
			}

			System.Collections.IEnumerator var2_filter;
			int state = 1;

			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1 : break;
					case 2: goto label_2;
					case 3: goto label_3;
					default: continue;
					}
					state = 2;
					// The seq771 enumerator is created lazily on the first MoveNext call, not in
					// the constructor.
					var2_filter = new seq771_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label_2:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto label_3;
						}
						// Same path test as the other outer stages: the first ScheduleCGFor4, then
						// the first AccruOrRecOfCG, then any Short-Term-Under-111A.
						if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							break;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					label_3:
					state = 0;
					// Releases the seq771 enumerator and clears the reference so it is not kept
					// alive after the pass.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
		
	}
	private partial class seq771_filter : System.Collections.IEnumerable
	{
		/// <summary>
		/// The caller's input sequence, which is passed on unchanged when the enumerator starts.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq771_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			// Each call returns a new enumerator with its own state, so two loops over the same
			// sequence do not share a position.
			return new Enumerator(this);
		}
		
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq771_filter closure;

			public Enumerator(seq771_filter closure)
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

			/// <summary>
			/// Holds the enumerator of the stage below for the length of one pass.
			/// </summary>
			System.Collections.IEnumerator var2_filter;
			/// <summary>
			/// Starts at 1, the not-started state, as in the other filter enumerators.
			/// </summary>
			int state = 1;
		}
	}
	}
}
