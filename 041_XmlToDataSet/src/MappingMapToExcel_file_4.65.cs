/*
 * Builds lazy IEnumerable sequences over an XML input tree, each with its own enumerator state
 * machine. The _filter classes form chains: the innermost takes the first item of its input,
 * enumerates the ITR4 elements under it and keeps those with a ScheduleCGFor4 element. Each outer
 * filter wraps the next one and keeps only items that also have deeper elements, such as
 * ShortTermCapGainFor4 or LossSec94of7Or94of8. The _seq_ classes each yield three items: two
 * attribute nodes given at construction, then a number read from a fixed element path under a
 * stored node and rewritten as text. No enumerator reads anything until its first MoveNext, and
 * each GetEnumerator call starts a fresh walk from the beginning.
 */
using System;
using System.Collections;
using Altova;
using Altova.Mapforce;
using Altova.Functions;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq725_seq_ : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Steps through a three-state switch: state 1 yields the first attribute node,
				/// state 2 the second, and state 3 the computed value. Each case sets the next
				/// state before returning, so successive calls move forward, and state 0 falls out
				/// of the switch. pos rises once per item, so Position is 3 after the third item.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							// The attribute nodes held in the closure are yielded as they are,
							// with no check, so a null field comes out as a null item.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// State becomes 0 before the value is computed, so if the conversion
							// below throws, a later MoveNext returns false rather than trying the
							// third item again.
							state = 0;
							// From var3_current this walks ScheduleCGFor4, ShortTermCapGainFor4,
							// OtherAsset, DeductSec48 and ExpOnTrans, taking the first match at
							// each level. It then parses the element text as a decimal, converts
							// it to an integer, passes it through an unsigned 64-bit integer and
							// back to decimal, then to double and to a string. Any exception here
							// comes out of this third MoveNext call, after both attribute nodes
							// were already yielded.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExpOnTrans", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductSec48", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OtherAsset", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTermCapGainFor4", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
					}
					// Reached in state 0, that is after the third item or after Reset, and ends
					// the sequence.
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter over seq727_filter: passes on only those ITR4 elements whose first
		/// ScheduleCGFor4 element has at least one ShortTermCapGainFor4 element.
		/// </summary>
		private class seq726_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence, kept unenumerated here and handed to a new seq727_filter each time
			/// an enumerator starts.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq726_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator in state 1, so the sequence can be walked more
			/// than once, and every walk reads the input again.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Last item yielded; null before the first successful MoveNext, and it keeps the
				/// last item after the end is reached.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed through Position.
				/// </summary>
				private int pos;
				private seq726_filter closure;
				/// <summary>
				/// Enumerator over seq727_filter, created on the first MoveNext and set to null
				/// once it is exhausted or disposed.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means scanning the inner enumerator, and 0 means
				/// finished; it starts at 1 so that the first MoveNext builds the inner enumerator.
				/// </summary>
				private int state = 1;

				public Enumerator(seq726_filter closure)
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
				/// Pulls items from the inner enumerator until one passes the test, then returns
				/// true with that item in current. The two if blocks are not joined by else, so the
				/// first call both starts the inner enumerator and scans it. Example: the inner
				/// filter yields three ITR4 elements, and only the second passes. The first call
				/// skips one and returns the second, and the next call rejects the third and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter = new seq727_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Only the first ScheduleCGFor4 is examined; a ShortTermCapGainFor4
							// under a later ScheduleCGFor4 does not make the item pass.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ShortTermCapGainFor4", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// On exhaustion the state becomes 0 and the inner enumerator is released
						// at once, so later calls skip both blocks and return false without
						// touching it.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when a caller stops early; after a full walk the
				/// field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter: reads the first item of the input, enumerates the ITR4 elements under
		/// it, and keeps those that have at least one ScheduleCGFor4 element.
		/// </summary>
		private class seq727_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is ever used; any further items are ignored.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq727_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq727_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq727_filter closure)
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
				/// Same start, scan and finish states as seq726_filter, but the scan runs directly
				/// over ITR4 elements rather than over another filter.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Core.First picks a single input node, so ITR4 elements under later input
						// items are never visited.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// This is only an existence test: one ScheduleCGFor4 element is
							// enough, and further ones change nothing.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// After the last ITR4 element, the element enumerator is released and the
						// state is set to 0, so repeated MoveNext calls keep returning false.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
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
		/// The same three-item shape as seq725_seq_, but the third item is read from TotalDedn
		/// instead of ExpOnTrans.
		/// </summary>
		private class seq728_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Root of the element path for the third item; that path is evaluated only when the
			/// third item is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq728_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq728_seq_ closure;
				private int state = 1;

				public Enumerator(seq728_seq_ closure)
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
				/// Yields var1, var2 and then the converted value, one per call; pos counts them,
				/// and state 0 ends the sequence after three items.
				/// </summary>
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// Set to the finished state before the conversion runs, so an
							// exception leaves the sequence ended.
							state = 0;
							// Walks ScheduleCGFor4, ShortTermCapGainFor4, OtherAsset, DeductSec48
							// and TotalDedn from var3_current, first match at each level, then
							// converts through decimal, integer, unsigned 64-bit integer, decimal
							// and double to a string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalDedn", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductSec48", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OtherAsset", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTermCapGainFor4", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
					}
					return false;
				}

				/// <summary>
				/// Empty because this enumerator holds only the closure and plain fields, with no
				/// inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Applies the same ShortTermCapGainFor4 test as seq726_filter, over its own seq730_filter.
		/// </summary>
		private class seq729_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq729_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq729_filter closure;
				/// <summary>
				/// Enumerator over seq730_filter; null before the first MoveNext and again after
				/// exhaustion or Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq729_filter closure)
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
				/// Starts seq730_filter on the first call, then returns each of its items whose
				/// first ScheduleCGFor4 has a ShortTermCapGainFor4 element.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter = new seq730_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ShortTermCapGainFor4", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// Releasing here keeps the inner enumerator from living on after the
						// filter is exhausted.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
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
		/// Same selection as seq727_filter: ITR4 elements under the first input item that have a
		/// ScheduleCGFor4 element; it feeds seq729_filter.
		/// </summary>
		private class seq730_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq730_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq730_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq730_filter closure)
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
						// Only the first item of the stored input is read.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// Exhaustion moves to state 0 and frees the element enumerator; Dispose
						// later sees null.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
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
		/// Three-item sequence whose third item comes from BalanceCG directly under OtherAsset, one
		/// level higher than the DeductSec48 values.
		/// </summary>
		private class seq731_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node under which the ScheduleCGFor4 path is followed when the third item is
			/// produced.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq731_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq731_seq_ closure;
				private int state = 1;

				public Enumerator(seq731_seq_ closure)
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
				/// Same three-step switch as the other _seq_ enumerators: two stored nodes, then
				/// one computed string, then false.
				/// </summary>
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Walks ScheduleCGFor4, ShortTermCapGainFor4, OtherAsset and
							// BalanceCG, first match at each level. Unlike the other value chains,
							// this one passes through a signed 64-bit integer (DecimalToLong and
							// LongToDecimal) rather than an unsigned one.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BalanceCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OtherAsset", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTermCapGainFor4", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Outermost of a three-level chain: seq734_filter finds ITR4 elements with ScheduleCGFor4,
		/// seq733_filter keeps those with ShortTermCapGainFor4, and this filter keeps those that
		/// also have LossSec94of7Or94of8 under the first OtherAsset.
		/// </summary>
		private class seq732_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq732_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq732_filter closure;
				/// <summary>
				/// Enumerator over seq733_filter, created lazily and set to null once exhausted or
				/// disposed.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq732_filter closure)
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
				/// Scans seq733_filter's items and returns the next one that passes the
				/// LossSec94of7Or94of8 test, or false once they run out.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter = new seq733_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Each level takes the first match, so the test follows one
							// ScheduleCGFor4, ShortTermCapGainFor4 and OtherAsset path. The two
							// upper levels were already checked by seq733_filter and are walked
							// again here for every item.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("LossSec94of7Or94of8", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OtherAsset", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTermCapGainFor4", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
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
		/// Middle filter of the seq732_filter chain, with the same ShortTermCapGainFor4 test as
		/// seq726_filter.
		/// </summary>
		private class seq733_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq733_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq733_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq733_filter closure)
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
						// Built on the first MoveNext, so seq734_filter reads nothing until this
						// chain is enumerated.
						var2_filter = new seq734_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// An item whose first ScheduleCGFor4 has no ShortTermCapGainFor4 is
							// skipped, and the loop moves on to the next one.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ShortTermCapGainFor4", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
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
		/// Innermost filter of the seq732_filter chain; it selects like seq727_filter.
		/// </summary>
		private class seq734_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq734_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq734_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq734_filter closure)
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
						// Core.First limits the scan to the first input item.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Keeps an ITR4 element when it has at least one ScheduleCGFor4
							// element.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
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
		/// Three-item sequence whose third item is LossSec94of7Or94of8 under OtherAsset, converted
		/// through the unsigned 64-bit chain.
		/// </summary>
		private class seq735_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq735_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq735_seq_ closure;
				private int state = 1;

				public Enumerator(seq735_seq_ closure)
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
				/// Returns the two stored attribute nodes, then the converted LossSec94of7Or94of8
				/// value, then false.
				/// </summary>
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Path from var3_current: ScheduleCGFor4, ShortTermCapGainFor4,
							// OtherAsset, LossSec94of7Or94of8, first match at each level; the text
							// is parsed as a decimal and converted through integer, unsigned
							// 64-bit integer, decimal and double to a string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSec94of7Or94of8", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OtherAsset", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTermCapGainFor4", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
					return false;
				}

				/// <summary>
				/// Empty because no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		private partial class seq736_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence, stored without being enumerated.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq736_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator in state 1, independent of any earlier one.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq736_filter closure;
				/// <summary>
				/// Inner filter enumerator, the same role as var2_filter in the other outer
				/// filters.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1; Reset sets it to 0.
				/// </summary>
				private int state = 1;

				public Enumerator(seq736_filter closure)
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
			}
		}
	}
}
