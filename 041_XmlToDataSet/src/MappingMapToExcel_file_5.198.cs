/*
 * Lazy, hand-written enumerators walk an XML tree and produce items for a mapping, each one a
 * small state machine driven by an integer state field. The filter sequences take an input
 * sequence, find the ITR5 elements under its first node and keep only those that have a PARTA_OI
 * element. seq2291_filter and seq2296_filter wrap another filter's enumerator and narrow the
 * result further by testing for a named element under the first AmtDisallUs40 of the first
 * PARTA_OI. seq2293_seq_, seq2295_seq_, seq2298_seq_ and seq2300_seq_ each yield three items for
 * one node: a stored attribute node, a new attribute with the literal value "n", and a number read
 * from a fixed element path and turned into a string. Filter enumerators build their inner
 * enumerator only on the first MoveNext and release it once it runs out, so the tree is not read
 * until iteration starts.
 */
using System.Collections;
using System.Xml.Schema;
using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq2291_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields, one per call, the nodes from seq2292_filter whose first PARTA_OI
				/// element's first AmtDisallUs40 element has an AnyOthDisallowance element; state 1
				/// means not started, 2 means iterating and 0 means finished.
				/// </summary>
				public bool MoveNext()
				{
					// The inner enumerator is built on the first call only, so creating this
					// enumerator reads nothing from the tree until it is first advanced.
					if (state == 1)
					{
						state = 2;
						// Chains onto seq2292_filter over the same input sequence, so every node
						// tested below has already passed that filter's ITR5 and PARTA_OI test.
						var2_filter = new MappingMapToExcel_file_5.seq2292_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						// Each call resumes the inner enumerator where the previous successful
						// call stopped, and nodes that fail the test are skipped inside this loop
						// rather than returned.
						while (var2_filter.MoveNext())
						{
							// Each Core.First takes only the first match, so only the first
							// PARTA_OI and, inside it, the first AmtDisallUs40 are examined; an
							// AnyOthDisallowance under a later sibling does not let the node pass.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("AnyOthDisallowance", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) 
							{
								current = var2_filter.Current;
								// pos grows only when a node is yielded, so Position is 1 after
								// the first match, 2 after the second, and so on.
								pos++;
								return true;
							}
						}
						// When the inner sequence is exhausted the state drops to 0 and the inner
						// enumerator is released, so any later call falls through both blocks and
						// returns false.
						state = 0;
						MFEnumerator.Dispose(var2_filter);
					
						var2_filter = null;
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when the caller stops before the end; after a full
				/// run MoveNext has already released it and set the field to null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Selects, from the first node of the sequence it is given, the ITR5 elements that contain
		/// a PARTA_OI element, and yields them lazily.
		/// </summary>
		private class seq2292_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Held as given; it is first evaluated when an enumerator's MoveNext runs, not when
			/// this object is built.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2292_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a fresh enumerator in state 1, so the sequence can be walked more
			/// than once and each walk reads the tree again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last yielded node; it keeps that value after MoveNext has returned false.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// The owning sequence, through which the enumerator reaches the input sequence.
				/// </summary>
				private MappingMapToExcel_file_5.seq2292_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 elements; null before the first MoveNext and again once
				/// the walk ends or Dispose runs.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 = not started, 2 = walking the ITR5 elements, 0 = finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq2292_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the state to 0 rather than 1, so MoveNext after Reset returns false instead
				/// of starting a new walk; GetEnumerator gives a new walk.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items yielded so far, counting from 1 at the first item.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Lazily finds the ITR5 elements on the first call, then returns the next one that
				/// has a PARTA_OI element on each call until none remain.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first item of the input sequence is searched for ITR5 elements;
						// any later items in it are never looked at.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// A node passes if it has at least one PARTA_OI element; nothing
							// inside PARTA_OI is checked here.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) 
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// Exhaustion ends the walk for good: state 0, inner enumerator released
						// and cleared.
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
					
						var2_filter_elements_qname = null;
					}
					return false;
				}

				/// <summary>
				/// Covers a walk abandoned before the end; after a complete walk the field is
				/// already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields three items for one node in a fixed order: the attribute node it was given, a new
		/// attribute named by the stored QName with the literal value "n", and the
		/// AnyOthDisallowance text of var3_current converted to a number string.
		/// </summary>
		private class seq2293_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose PARTA_OI, AmtDisallUs40, AnyOthDisallowance path is read for the third
			/// item; seq2291_filter tests that same path for existence.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2293_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			/// <summary>
			/// Walks the three items once; because state is 0 after the third, every later MoveNext
			/// returns false.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2293_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq2293_seq_ closure)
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
				/// Returns true three times and then false, setting current to the next item on
				/// each true.
				/// </summary>
				public bool MoveNext()
				{
					// The switch steps through states 1, 2, 3 and then 0; each case returns, so
					// the loop only exits when the state is already 0 on entry.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The stored node is passed through as it is, not copied here.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The attribute is built on every walk rather than stored, each
								// time from the same QName and value "n".
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the text of the first AnyOthDisallowance under the first
								// AmtDisallUs40 under the first PARTA_OI, parses it as a decimal,
								// passes it through integer and unsigned long and back through
								// decimal and double to a string; a text such as 1500 comes back
								// as the same number, a fractional part cannot survive the integer
								// step, and a negative value cannot be held by the unsigned long.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AnyOthDisallowance", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same selection as seq2292_filter: ITR5 elements under the first input node that contain
		/// a PARTA_OI element.
		/// </summary>
		private class seq2294_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2294_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2294_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq2294_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Again only the first item of the input sequence is searched.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Only the presence of PARTA_OI is tested; no element beneath it is
							// checked.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) 
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
					
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item pattern as seq2293_seq_, with the third item read from PARTA_OI,
		/// AmtDisallUs40, TotAmtDisallUs40 under var3_current.
		/// </summary>
		private class seq2295_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2295_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2295_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq2295_seq_ closure)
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
								// Second item: a new attribute with value "n", named by the stored
								// QName.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same conversion chain as in seq2293_seq_; only the last element
								// name differs, so the value read is the first TotAmtDisallUs40
								// text.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotAmtDisallUs40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
		/// Chains onto seq2297_filter and keeps nodes whose first PARTA_OI's first AmtDisallUs40
		/// contains an AnyAmtOfSec40AllowPrevYr element.
		/// </summary>
		private class seq2296_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2296_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2296_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq2296_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// The inner filter is built from the same input sequence on the first
						// MoveNext only.
						var2_filter = new MappingMapToExcel_file_5.seq2297_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// As in seq2291_filter, only the first PARTA_OI and its first
							// AmtDisallUs40 are examined, and only the presence of
							// AnyAmtOfSec40AllowPrevYr counts, not its value.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("AnyAmtOfSec40AllowPrevYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) 
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// Exhaustion ends the walk: state 0 and the inner filter released.
						state = 0;
						MFEnumerator.Dispose(var2_filter);
					
						var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Same ITR5 and PARTA_OI selection as seq2292_filter; seq2296_filter uses it as its input.
		/// </summary>
		private class seq2297_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2297_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2297_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq2297_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Only the first input item is searched.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) 
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
					
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is read from PARTA_OI, AmtDisallUs40,
		/// AnyAmtOfSec40AllowPrevYr, the path seq2296_filter tests for existence.
		/// </summary>
		private class seq2298_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2298_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2298_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq2298_seq_ closure)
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
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same parse and conversion chain as the other three-item
								// sequences, applied to the first AnyAmtOfSec40AllowPrevYr text.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AnyAmtOfSec40AllowPrevYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
		/// ITR5 and PARTA_OI selection identical to seq2292_filter.
		/// </summary>
		private class seq2299_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2299_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2299_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq2299_filter closure)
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
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Presence of PARTA_OI is the only condition.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) 
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
					
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item reads AmtPaidUs40A2b under AmtDisallUs40A, a
		/// different element name from the AmtDisallUs40 used by the earlier sequences.
		/// </summary>
		private class seq2300_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2300_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2300_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq2300_seq_ closure)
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
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The middle element here is AmtDisallUs40A; otherwise the
								// first-match lookups and the conversion chain match the other
								// sequences.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtPaidUs40A2b", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
		/// ITR5 and PARTA_OI selection identical to seq2292_filter.
		/// </summary>
		private class seq2301_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2301_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2301_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq2301_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Only the first input item is searched for ITR5 elements.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) 
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
					
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					
					var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq2302_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded as is as the first item, as in the other three-item sequences.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute with value "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node the value path is read from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2302_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call starts a fresh enumerator in state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2302_seq_ closure;
				/// <summary>
				/// 1 before the first item, 0 once finished or after Reset.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq2302_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the state to 0 rather than 1, so the walk does not restart; GetEnumerator
				/// gives a new one.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items yielded so far.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
