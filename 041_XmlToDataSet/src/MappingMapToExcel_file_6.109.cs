/*
 * Reads depreciation values out of an XML tree through lazy enumerators. Each one is a small state
 * machine whose MoveNext resumes from a stored state number and hands out one item per call.
 * Filter classes come in pairs. An inner one takes the first node of its input and keeps the ITR6
 * children that have a ScheduleDPM child. An outer one runs the inner one and keeps only results
 * whose first ScheduleDPM and first PlantMachinery lead to a Rate15 element. Each seq_ class
 * yields three items in fixed order: a node it was given, a new attribute valued "n", and one
 * number read under ScheduleDPM/PlantMachinery/Rate15/DepreciationDetail and rewritten as text.
 * Filters own the enumerator they open and dispose it when it runs out or when they are disposed.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters;
using System.Data.SqlTypes;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6: Altova.TraceProvider
	{
		
		
		private partial class seq1379_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Runs as a resumable loop. State 1 opens the candidate stream, state 2 scans it
				/// for the next match, and state 3 releases it and reports the end. State 0 means
				/// finished, so the while loop is skipped and every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// The state moves to 2 before the stream is opened, so the
								// continue below lands in the scanning case within the same call.
								// The first MoveNext therefore both opens the stream and returns
								// its first match. Only the first node of the captured sequence is
								// searched, and its ITR6 children become the candidates.
								state = 2;
								// ForNodeExpr 
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", 
"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							}
							case 2: 
							{
								// When the candidates are used up, the code does not return here.
								// It switches to state 3 and loops, so the stream is disposed
								// before false is reported.
								if (!((var2_filter_elements_qname.MoveNext())))
								{
									state = 3;
									continue;
								}
								// A candidate passes only if it has at least one ScheduleDPM
								// child. A candidate without one hits the continue, stays in state
								// 2 and pulls the next candidate, so rejected nodes never reach
								// the caller and never advance pos.
								if (!((
(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))) 
								{
									continue;
								}
								// ForNodeThen 
								current = var2_filter_elements_qname.Current; ++pos;
								// ForNodeThenReturn
								return true;
							}
							case 3:
							{
								// The state is zeroed before disposal, so any MoveNext after the
								// end skips the loop and returns false without touching the
								// released stream.
								state = 0;
								// Disposing and nulling here frees the candidate stream as soon as
								// the scan ends. Dispose below repeats the pair for a caller that
								// stops enumerating early.
								MFEnumerator.Dispose(var2_filter_elements_qname) ; var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					// Reached only when MoveNext is called after the state has already been set to
					// 0.
					return false;
				}

				/// <summary>
				/// Lets a caller that abandons the scan midway release the open candidate stream.
				/// After a normal end the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname) ; var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields exactly three items per walk: the given node, a new attribute whose value is "n",
		/// and the FullRateDeprAmt figure found under the third captured node.
		/// </summary>
		private class seq1380_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first field is handed out unchanged as item one. The second names the attribute
			/// built for item two. The third is the node from which the ScheduleDPM path for item
			/// three starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Types.QName var2_create_qname; private Altova.Mapforce.IMFNode var3_current;
			
			public seq1380_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			
			#region IEnumerable Members

			/// <summary>
			/// Each call builds a fresh Enumerator over the same captured fields, so the three
			/// items can be walked again from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq1380_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// pos counts the items handed out so far, so after the last one Position reads 3.
				/// current keeps the most recent item until the next MoveNext.
				/// </summary>
				private object current; private int pos = 0;
				private MappingMapToExcel_file_6.seq1380_seq_ closure;

				/// <summary>
				/// Starts at 1 so the first MoveNext yields the captured node. Each case sets the
				/// next state before returning.
				/// </summary>
				private int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Trace: call one yields the captured node with pos 1, call two the "n" attribute
				/// with pos 2, and call three the converted number with pos 3. Case 3 zeroes the
				/// state, so call four skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{		
							case 1: 
							{
								state = 2;
								current = closure.var1_create_attribute_qname; ++pos;
								return true;
							}
							case 2: 
							{
								state = 3;
								// A new attribute is built on every walk, using the captured name
								// and the boxed string "n" as its value.
								current = 
(Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(
"n"))); ++pos;
								return true;
							}
							case 3: 
							{
								state = 0;
								// Follows ScheduleDPM, PlantMachinery, Rate15, DepreciationDetail
								// and FullRateDeprAmt, taking the first match at each level. The
								// element's text then passes through decimal, integer, unsigned
								// long, decimal and double before becoming a string. For text
								// "1500" every step holds 1500. Because the chain goes through an
								// unsigned long, the value must be a whole, non-negative number in
								// that range to be carried through intact.
								current = 
(Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))); ++pos;
								return true;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing is opened by this enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// The outer filter of a pair. It runs seq1382_filter over the same input and narrows its
		/// ITR6 results to those that reach a Rate15 element.
		/// </summary>
		private class seq1381_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// The captured sequence is not read here. It is passed whole to the inner filter when
			/// enumeration starts.
			/// </summary>
			public seq1381_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq1381_filter closure)
				{
					this.closure = closure;
				}
				private object current; private int pos = 0;
				private MappingMapToExcel_file_6.seq1381_filter closure;
				// Local variables
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Works like the inner filter's loop, except that its candidates are the inner
				/// filter's matches rather than raw children.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// ForNodeExpr 
								var2_filter = new MappingMapToExcel_file_6.seq1382_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							}
							case 2: 
							{
								if (!((var2_filter.MoveNext()))) 
								{
									state = 3;
									continue;
								}
								// Only the first ScheduleDPM and, within it, the first
								// PlantMachinery are checked for a Rate15 child. A Rate15 element
								// under a later sibling does not let the node pass.
								if (!((
(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))) 
								{
									continue;
								}
								// ForNodeThen 
								current = var2_filter.Current; ++pos;
								// ForNodeThenReturn
								return true;
							}
							case 3:
							{
								state = 0;
								// This disposes the inner filter's enumerator, whose own Dispose
								// releases the child stream it holds, so one call frees both
								// levels.
								MFEnumerator.Dispose(var2_filter) ; var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Needed when a caller stops after a match. Otherwise the inner filter's open
				/// child stream would stay referenced.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter) ; var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// The inner filter of the seq1381 pair. It takes the first node of its input and yields
		/// each ITR6 child that has a ScheduleDPM child.
		/// </summary>
		private class seq1382_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1382_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq1382_filter closure)
				{
					this.closure = closure;
				}
				private object current; private int pos = 0;
				private MappingMapToExcel_file_6.seq1382_filter closure;
				// Local variables
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;
				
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
						switch(state)
						{
							case 1:
							{
								state = 2;
								// ForNodeExpr 
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", 
"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							}
							case 2: 
							{
								if (!((var2_filter_elements_qname.MoveNext())))
								{
									state = 3;
									continue;
								}
								// The test checks for existence only. How many ScheduleDPM
								// children a node has does not change whether it is yielded, and
								// it is yielded just once.
								if (!((
(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))) 
								{
									continue;
								}
								// ForNodeThen 
								current = var2_filter_elements_qname.Current; ++pos;
								// ForNodeThenReturn
								return true;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname) ; var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname) ; var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// The same three-item pattern as seq1380_seq_, but the third item is the
		/// AdditionsLessThan180Days figure under the same Rate15 depreciation block.
		/// </summary>
		private class seq1383_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Types.QName var2_create_qname; private Altova.Mapforce.IMFNode var3_current;
			
			public seq1383_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq1383_seq_ closure)
				{
					this.closure = closure;
				}
				private object current; private int pos = 0;
				private MappingMapToExcel_file_6.seq1383_seq_ closure;

				private int state = 1;
				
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
						switch(state)
						{		
							case 1: 
							{
								state = 2;
								// Item one is the captured node itself, passed through unchanged.
								current = closure.var1_create_attribute_qname; ++pos;
								return true;
							}
							case 2: 
							{
								state = 3;
								current = 
(Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(
"n"))); ++pos;
								return true;
							}
							case 3: 
							{
								state = 0;
								// The path ends at AdditionsLessThan180Days and uses the first
								// element at each level. The same
								// decimal-to-unsigned-long-to-double chain applies, so text "200"
								// comes out as the text of 200.
								current = 
(Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsLessThan180Days", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))); ++pos;
								return true;
							}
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
		/// The outer filter paired with seq1385_filter. It keeps inner matches whose first
		/// ScheduleDPM and first PlantMachinery hold a Rate15 child.
		/// </summary>
		private class seq1384_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1384_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq1384_filter closure)
				{
					this.closure = closure;
				}
				private object current; private int pos = 0;
				private MappingMapToExcel_file_6.seq1384_filter closure;
				// Local variables
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;
				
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
						switch(state)
						{
							case 1:
							{
								state = 2;
								// ForNodeExpr 
								var2_filter = new MappingMapToExcel_file_6.seq1385_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							}
							case 2: 
							{
								if (!((var2_filter.MoveNext()))) 
								{
									state = 3;
									continue;
								}
								// Rejected nodes loop back within state 2. A long run of
								// non-matching ITR6 nodes is consumed in one MoveNext call.
								if (!((
(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))) 
								{
									continue;
								}
								// ForNodeThen 
								current = var2_filter.Current; ++pos;
								// ForNodeThenReturn
								return true;
							}
							case 3:
							{
								state = 0;
								// The inner enumerator is released as soon as its matches run out,
								// not when this object is collected.
								MFEnumerator.Dispose(var2_filter) ; var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter) ; var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// The inner filter for seq1384_filter. It selects ITR6 children of the first input node
		/// that carry a ScheduleDPM child.
		/// </summary>
		private class seq1385_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1385_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq1385_filter closure)
				{
					this.closure = closure;
				}
				private object current; private int pos = 0;
				private MappingMapToExcel_file_6.seq1385_filter closure;
				// Local variables
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;
				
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
						switch(state)
						{
							case 1:
							{
								state = 2;
								// ForNodeExpr 
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", 
"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							}
							case 2: 
							{
								// A false result from MoveNext on the child stream is the only way
								// out of state 2 other than returning a match.
								if (!((var2_filter_elements_qname.MoveNext()))) 
								{
									state = 3;
									continue;
								}
								if (!((
(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))) 
								{
									continue;
								}
								// ForNodeThen 
								current = var2_filter_elements_qname.Current; ++pos;
								// ForNodeThenReturn
								return true;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname) ; var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname) ; var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// The same three-item pattern again. Here the third item is the
		/// RealizationPeriodDuringYear figure under the Rate15 depreciation block.
		/// </summary>
		private class seq1386_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Types.QName var2_create_qname; private Altova.Mapforce.IMFNode var3_current;
			
			public seq1386_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq1386_seq_ closure)
				{
					this.closure = closure;
				}
				private object current; private int pos = 0;
				private MappingMapToExcel_file_6.seq1386_seq_ closure;

				private int state = 1;
				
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
						switch(state)
						{		
							case 1: 
							{
								state = 2;
								// The node captured at construction is returned as item one on
								// every fresh walk.
								current = closure.var1_create_attribute_qname; ++pos;
								return true;
							}
							case 2: 
							{
								state = 3;
								current = 
(Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(
"n"))); ++pos;
								return true;
							}
							case 3: 
							{
								state = 0;
								// The path ends at RealizationPeriodDuringYear. The text is parsed
								// as a decimal and carried through integer and unsigned long, so a
								// value such as "75" comes back as the text of 75.
								current = 
(Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationPeriodDuringYear", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))); ++pos;
								return true;
							}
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
		/// The outer filter paired with seq1388_filter. It applies the same Rate15 existence test
		/// as the other outer filters.
		/// </summary>
		private class seq1387_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1387_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq1387_filter closure)
				{
					this.closure = closure;
				}
				private object current; private int pos = 0;
				private MappingMapToExcel_file_6.seq1387_filter closure;
				// Local variables
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;
				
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
						switch(state)
						{
							case 1:
							{
								state = 2;
								// ForNodeExpr 
								var2_filter = new MappingMapToExcel_file_6.seq1388_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							}
							case 2: 
							{
								if (!((var2_filter.MoveNext()))) 
								{
									state = 3;
									continue;
								}
								// A node passes when its first ScheduleDPM leads through the first
								// PlantMachinery to a Rate15 child.
								if (!((
(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))) 
								{
									continue;
								}
								// ForNodeThen 
								current = var2_filter.Current; ++pos;
								// ForNodeThenReturn
								return true;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter) ; var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter) ; var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// The inner filter for seq1387_filter. It yields ITR6 children of the first input node
		/// that have a ScheduleDPM child.
		/// </summary>
		private class seq1388_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1388_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq1388_filter closure)
				{
					this.closure = closure;
				}
				private object current; private int pos = 0;
				private MappingMapToExcel_file_6.seq1388_filter closure;
				// Local variables
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;
				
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
						switch(state)
						{
							case 1:
							{
								state = 2;
								// ForNodeExpr 
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", 
"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							}
							case 2: 
							{
								if (!((var2_filter_elements_qname.MoveNext())))
								{
									state = 3;
									continue;
								}
								// Existence alone decides. The node returned is the ITR6
								// candidate, not the ScheduleDPM child that was tested.
								if (!((
(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))) 
								{
									continue;
								}
								// ForNodeThen 
								current = var2_filter_elements_qname.Current; ++pos;
								// ForNodeThenReturn
								return true;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname) ; var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname) ; var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// The same three-item pattern. Here the third item is the HalfRateDeprAmt figure under the
		/// Rate15 depreciation block.
		/// </summary>
		private class seq1389_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Types.QName var2_create_qname; private Altova.Mapforce.IMFNode var3_current;
			
			public seq1389_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq1389_seq_ closure)
				{
					this.closure = closure;
				}
				private object current; private int pos = 0;
				private MappingMapToExcel_file_6.seq1389_seq_ closure;

				private int state = 1;
				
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
						switch(state)
						{		
							case 1: 
							{
								state = 2;
								current = closure.var1_create_attribute_qname; ++pos;
								return true;
							}
							case 2: 
							{
								state = 3;
								// The attribute value is the fixed string "n", whatever the data
								// holds.
								current = 
(Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(
"n"))); ++pos;
								return true;
							}
							case 3: 
							{
								state = 0;
								// The path ends at HalfRateDeprAmt and uses the first match at
								// each level. The decimal-to-unsigned-long-to-double chain turns
								// text "900" into the text of 900.
								current = 
(Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HalfRateDeprAmt", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", 
"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))); ++pos;
								return true;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// This enumerator holds no inner enumerator, so disposing it has no effect.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq1390_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Keeps the input sequence until an enumerator is requested. Nothing is read from it
			/// at construction.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1390_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			
			#region IEnumerable Members

			/// <summary>
			/// Each request returns a new Enumerator bound to this object, so separate walks keep
			/// separate state and positions.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
		}
	}
}
