/*
 * Builds pieces of an XML result tree lazily, as nested enumerable classes inside the partial
 * MappingMapToExcel_file_6 mapping. The seq…_seq_ classes hold the QNames and prebuilt nodes they
 * are given and, when enumerated, yield a fixed series of attributes and elements, creating each
 * item only when MoveNext reaches it. The seq…_filter pairs select ITR6 elements from an input
 * sequence: an inner filter keeps those with a ScheduleCG child, and an outer filter narrows them
 * by a deeper child under AccruOrRecOfCG. Sequences are passed to CreateElement as content, so
 * nesting them nests the output. seq2480_seq_ sits at the top and passes its stored values down to
 * seq2481_seq_ and seq2492_join.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2473_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Emits three items in a fixed order, one per call: a prebuilt attribute node, a
				/// new attribute named by var2_create_qname with value "n", and a text value read
				/// below var3_current. The state field moves 1→2→3→0 to track which item is next,
				/// and state 0 ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							// This node is built by the caller before the sequence exists, unlike
							// the attribute created in the next state.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The attribute is built here rather than in the constructor, so it is
							// created only once enumeration reaches the second item.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Walks ScheduleCG → LongTermCapGain → CapGainSlumpSale →
							// NetCGSlumpSale from var3_current, taking the first match at each
							// level. It then converts that element's text through decimal, integer
							// and signed long, back to decimal and double, and formats the result
							// as a string. For example, text 2500 is carried as the value 2500
							// through every step before it is formatted.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetCGSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
					// Reached once state is 0, after the third item, so this call and every later
					// call report the end of the sequence.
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
		/// Outer filter over ITR6 elements. It enumerates seq2475_filter over the same input and
		/// keeps only elements whose first ScheduleCG's first AccruOrRecOfCG child contains a
		/// Long-Term-112_1_Applicable element.
		/// </summary>
		private class seq2474_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, handed unchanged to seq2475_filter, which uses only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2474_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns an independent enumerator, so the sequence can be walked more than
			/// once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Last accepted element, meaningful only after MoveNext has returned true.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed through Position; it is 1 after the first
				/// match.
				/// </summary>
				private int pos;
				private seq2474_filter closure;
				/// <summary>
				/// Inner enumerator over the seq2475_filter results. It is null before the first
				/// MoveNext and after the sequence ends or is disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means scanning var2_filter, 3 means exhausted with
				/// cleanup pending, and 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2474_filter closure)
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
				/// Resumes where the previous call stopped. The state checks run in order, so a
				/// single call can start, scan and finish. For example, when no element matches,
				/// states 1, 2 and 3 all run in one call and false is returned.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The inner filter is created on the first MoveNext rather than in the
						// constructor, so an enumerator that is never advanced does no work.
						var2_filter = new seq2475_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						// Leaving the loop through return keeps state at 2, so the next call
						// continues with the next inner item instead of restarting.
						while (var2_filter.MoveNext())
						{
							// First is applied at each level, so only the first ScheduleCG and its
							// first AccruOrRecOfCG are examined. A Long-Term-112_1_Applicable
							// element under a later sibling does not count.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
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
						// Cleanup happens here as well as in Dispose, so a fully read sequence
						// releases the inner enumerator even if Dispose is never called.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				/// <summary>
				/// Covers a caller that stops before the end, while var2_filter still holds a live
				/// inner enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner filter: takes the first node of the input, enumerates its ITR6 children and yields
		/// those that have at least one ScheduleCG child.
		/// </summary>
		private class seq2475_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used; any further items are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2475_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq2475_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children, created on the first MoveNext and released
				/// when exhausted or disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq2475_filter closure)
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
				/// Uses the same start/scan/finish state layout as seq2474_filter's enumerator,
				/// with the ITR6 children as the source.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// ITR6 is matched in a different namespace from the ScheduleCG test below,
						// so a child with the right local name in any other namespace is skipped.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Exists checks presence only, so an empty ScheduleCG element still
							// passes.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence like seq2473_seq_, differing only in where the third value is read
		/// from.
		/// </summary>
		private class seq2476_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created with value "n" as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node where the third item's path starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq2476_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq2476_seq_ closure;
				private int state = 1;

				public Enumerator(seq2476_seq_ closure)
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
							// Reads ScheduleCG → AccruOrRecOfCG → Long-Term-112_1_Applicable →
							// DateRange → Up16Of3To31Of3 from var3_current, taking the first match
							// at each step. The text is converted through decimal and integer,
							// then through an unsigned long (where seq2473_seq_ uses a signed
							// long), then back to decimal and double, and formatted as a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of3To31Of3", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter like seq2474_filter, drawing its candidates from seq2478_filter. It keeps
		/// ITR6 elements whose first ScheduleCG/AccruOrRecOfCG holds a Long-Term child instead of
		/// Long-Term-112_1_Applicable.
		/// </summary>
		private class seq2477_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2477_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq2477_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq2477_filter closure)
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

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter = new seq2478_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Long-Term and Long-Term-112_1_Applicable are distinct names, so an
							// element that has only one of them passes only the matching filter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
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
		/// Same ITR6-with-ScheduleCG selection as seq2475_filter, feeding seq2477_filter.
		/// </summary>
		private class seq2478_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2478_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq2478_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq2478_filter closure)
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

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						// Same resume rule as in seq2475_filter: a return inside the loop leaves
						// state at 2.
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three items as seq2476_seq_, but the value path goes through Long-Term rather than
		/// Long-Term-112_1_Applicable.
		/// </summary>
		private class seq2479_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2479_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq2479_seq_ closure;
				private int state = 1;

				public Enumerator(seq2479_seq_ closure)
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
							// Path is ScheduleCG → AccruOrRecOfCG → Long-Term → DateRange →
							// Up16Of3To31Of3, taking the first match at each step. For example,
							// text 400 is carried as 400 through each numeric conversion and then
							// formatted.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of3To31Of3", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Top-level content sequence. It yields an attribute with value "OS", then two elements
		/// that share the var2_create_qname name. The first element is filled by seq2481_seq_ and
		/// the second by seq2492_join over var15_filter_elements_qname.
		/// </summary>
		private class seq2480_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// var4 to var14 are prebuilt attribute nodes passed down to the child sequences. var4
			/// goes only to seq2481_seq_, and var16_create_qname goes only to seq2492_join.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			/// <summary>
			/// Source sequence for the join that builds the second element.
			/// </summary>
			private System.Collections.IEnumerable var15_filter_elements_qname;
			private Altova.Types.QName var16_create_qname;

			public seq2480_seq_(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, System.Collections.IEnumerable var15_filter_elements_qname, Altova.Types.QName var16_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_filter_elements_qname = var15_filter_elements_qname;
				this.var16_create_qname = var16_create_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq2480_seq_ closure;
				private int state = 1;

				public Enumerator(seq2480_seq_ closure)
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
				/// Each case builds its item on demand, so the sequences nested inside the two
				/// elements are constructed only when the caller advances to them.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							// Yielded first, so this attribute precedes both element children in
							// the produced content.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("OS"));
							pos++;
							return true;
						case 2:
							state = 3;
							// var3_create_qname and var4 to var14 are forwarded in order.
							// seq2481_seq_ takes them by position, so reordering the arguments
							// here changes which attribute lands in which element.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq2481_seq_(closure.var3_create_qname, closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 0;
							// var4 is not passed to the join, and var16_create_qname is inserted
							// after var5, so this argument order differs from the one seq2481_seq_
							// receives.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq2492_join(closure.var15_filter_elements_qname, closure.var3_create_qname, closure.var5_create_attribute_qname, closure.var16_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Ten-element sequence. Every element gets the same name, var1_create_qname, and each
		/// pairs the shared var2 attribute node with one of var3 to var12.
		/// </summary>
		private class seq2481_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Shared attribute node given to every element this sequence creates.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;

			public seq2481_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq2481_seq_ closure;
				private int state = 1;

				public Enumerator(seq2481_seq_ closure)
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
				/// Ten states, each creating one element and moving to the next, with state 10
				/// returning to 0. For example, the fifth call runs in state 5 and builds its
				/// element from seq2486_seq_ with var2 and var7.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							// Each element's content comes from its own seq248x_seq_ class, so
							// changing one element's layout means editing only the matching class.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2482_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2483_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2484_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2485_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
						case 5:
							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2486_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
							return true;
						case 6:
							state = 7;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2487_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++;
							return true;
						case 7:
							state = 8;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2488_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						case 8:
							state = 9;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2489_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						case 9:
							state = 10;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2490_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++;
							return true;
						case 10:
							state = 0;
							// Last element. Setting state to 0 makes the following call return
							// false.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2491_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		private partial class seq2482_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the shared var2 node from seq2481_seq_ in its first state.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives var3 from seq2481_seq_ in its first state.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
