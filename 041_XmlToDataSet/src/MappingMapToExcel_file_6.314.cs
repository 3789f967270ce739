/*
 * Nested enumerable classes here come in two shapes. The filter classes take the first node of a
 * captured sequence and lazily yield its ITR6 child elements that have at least one Schedule80_IB
 * child. The seq classes capture an attribute node, a qualified name and a context node, and yield
 * exactly three items in a fixed order: the captured node, a new attribute under that name with
 * the value "n", and text made from a number read from one child of Schedule80_IB beneath the
 * context node. The enumerators are state machines driven by MoveNext, so no element lookup or
 * number conversion runs until a caller steps through them.
 */
using Altova.Types;
using Altova.Mapforce;
using System.Collections;
using System.Collections.Generic;
using CoreTypes = Altova.CoreTypes;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3519_seq_ : IEnumerable
		{
			/// <summary>
			/// Yields three items, one per MoveNext call, and the third is the DeductSSIUs80_IB_3
			/// value converted to text.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// State 1 means nothing has been yielded yet, 2 and 3 mean one or two items have
				/// been yielded, and 0 means the sequence is done and MoveNext will return false.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				/// <summary>
				/// The captured values are read through this reference at the moment each item is
				/// produced, not copied when the enumerator is created.
				/// </summary>
				private seq3519_seq_ closure;
				public Enumerator(seq3519_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Every case returns, so one call advances exactly one state, and the loop only
				/// stops the method once state reaches 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the attribute node handed to the seq3519_seq_
								// constructor, yielded unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Each call to MoveNext in this state builds a new attribute, so
								// enumerating the sequence twice creates two distinct attribute
								// objects.
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The lookup runs from the inside out: the first Schedule80_IB
								// child of var3_current, then its first DeductSSIUs80_IB_3 child.
								// Its text is parsed as a decimal, cut to an integer, passed
								// through an unsigned 64-bit value and a double, and turned back
								// into text. For example, text "1500" goes to 1500 at each step
								// and ends as the string form of the double 1500. A negative
								// amount cannot be held by the unsigned step. Any exception from
								// the lookup or conversion surfaces from this third MoveNext call,
								// after two items were already yielded.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductSSIUs80_IB_3", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								// After this step Position is 3, the length of the whole sequence.
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// There is nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields, from the first node of the captured sequence, each ITR6 child element that
		/// contains a Schedule80_IB child, keeping document order.
		/// </summary>
		private class seq3520_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is ever used, and it must be an IMFNode for the
			/// cast in MoveNext to succeed.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq3520_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3520_filter closure;
				/// <summary>
				/// This inner enumerator over the ITR6 children lives across MoveNext calls, so the
				/// scan resumes where the previous call stopped.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(seq3520_filter closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// State 1 sets up the scan, state 2 tests one candidate per loop pass, and state 3
				/// releases the scan and ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// break rather than return keeps the loop running, so the same
								// call moves on to the first candidate in state 2.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// Once the children run out, the switch to state 3 lets this same
								// call release the inner enumerator and return false.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A candidate is kept only if it has at least one Schedule80_IB
								// child, which is the element the seq classes read beneath their
								// context node.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									// Position counts only the elements that passed the test, not
									// every ITR6 child that was examined.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								// A candidate without Schedule80_IB is skipped without returning,
								// and the loop tries the next one in the same call.
								break;
							case 3:
								state = 0;
								// Nulling the field after disposal means a later Dispose call does
								// not reach the same inner enumerator again.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner scan when a caller stops before the end; when the sequence
				/// ran to completion, state 3 has already cleared the field.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Builds the same three-item sequence as seq3519_seq_, with DeductJKLocUs80_IB_4 as the
		/// element whose number becomes the third item.
		/// </summary>
		private class seq3521_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// The three values are stored as they are, and they are used only when a caller
			/// enumerates the sequence.
			/// </summary>
			public seq3521_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a fresh enumerator that starts at state 1, so the sequence can be
			/// walked more than once.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3521_seq_ closure;
				public Enumerator(seq3521_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Advances one state per call: captured node, then new attribute, then converted
				/// number, then false.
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
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads Schedule80_IB, then DeductJKLocUs80_IB_4 beneath the
								// context node, each time taking only the first match. The text
								// passes through the same chain of conversions as the third item
								// of seq3519_seq_. A value such as "42" ends as the text of the
								// double 42.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductJKLocUs80_IB_4", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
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
		/// Same ITR6 scan as seq3520_filter: the first node of the input, then each of its ITR6
		/// children that holds a Schedule80_IB child.
		/// </summary>
		private class seq3522_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3522_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3522_filter closure;
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(seq3522_filter closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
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
								// Only the first item of the captured sequence is searched; any
								// further items in it are ignored.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// This existence test is the whole filter condition, and nothing
								// about the contents of Schedule80_IB is checked here.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the inner scan as soon as it is exhausted, before false
								// is returned to the caller.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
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
		/// Three-item sequence like seq3519_seq_, whose third item comes from
		/// DeductBackStatesUs80_IB_4 under Schedule80_IB.
		/// </summary>
		private class seq3523_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq3523_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3523_seq_ closure;
				public Enumerator(seq3523_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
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
								// The first item is the captured attribute node; the second and
								// third items are built only on later calls.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The attribute name comes from the constructor, but the value "n"
								// is fixed for every instance.
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Only the first Schedule80_IB and its first
								// DeductBackStatesUs80_IB_4 child are read. The integer and
								// unsigned steps mean the output carries no fractional part, and a
								// negative amount cannot pass the unsigned step.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductBackStatesUs80_IB_4", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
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
		/// Repeats the scan of seq3520_filter: ITR6 children of the first input node, kept only
		/// when they contain Schedule80_IB.
		/// </summary>
		private class seq3524_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3524_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3524_filter closure;
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(seq3524_filter closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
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
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Because the test is an existence check, an ITR6 element with
								// several Schedule80_IB children is still yielded just once.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Cleanup happens here on normal completion, and Dispose covers
								// early abandonment.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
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
		/// Three-item sequence as in seq3519_seq_, taking its number from DeductBackDisttUs80_IB_5.
		/// </summary>
		private class seq3525_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq3525_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3525_seq_ closure;
				public Enumerator(seq3525_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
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
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The number is looked up under the first Schedule80_IB child of
								// var3_current and pushed through decimal, integer, unsigned,
								// decimal and double before it becomes text.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductBackDisttUs80_IB_5", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// This enumerator owns no other enumerator, so disposing it has no effect.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same filter as seq3520_filter over the first node of its input sequence.
		/// </summary>
		private class seq3526_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3526_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3526_filter closure;
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(seq3526_filter closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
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
								// The cast assumes the first input item is a node, and the ITR6
								// children are then scanned lazily through the stored enumerator.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A matching element is yielded and the method returns, so the
								// scan pauses here until the next call.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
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
		/// Three-item sequence as in seq3519_seq_, using DeductMultiplexUs80_IB_7A for the third
		/// item.
		/// </summary>
		private class seq3527_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq3527_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3527_seq_ closure;
				public Enumerator(seq3527_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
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
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The first DeductMultiplexUs80_IB_7A under the first
								// Schedule80_IB is read. With text "7.9" the decimal is 7.9, and
								// the remaining steps carry only its integer part into the output
								// text.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductMultiplexUs80_IB_7A", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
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
		/// Same ITR6 filter as seq3520_filter.
		/// </summary>
		private class seq3528_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3528_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3528_filter closure;
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(seq3528_filter closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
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
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A candidate passes only if it has a direct Schedule80_IB child
								// element.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the inner scan if enumeration stopped early.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence as in seq3519_seq_, using DeductConvCentUs80_IB_7B for the third
		/// item.
		/// </summary>
		private class seq3529_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq3529_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3529_seq_ closure;
				public Enumerator(seq3529_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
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
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first DeductConvCentUs80_IB_7B under the first
								// Schedule80_IB of the context node, then applies the same
								// conversion chain, so the text holds a whole number.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductConvCentUs80_IB_7B", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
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
		/// Same ITR6 filter as seq3520_filter, yielding matching elements in the order they appear
		/// in the document.
		/// </summary>
		private class seq3530_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3530_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3530_filter closure;
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(seq3530_filter closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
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
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the inner enumerator once the children are exhausted,
								// so nothing stays open after the final false.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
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
		private partial class seq3531_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// Captures the attribute node, the attribute name and the context node, in the same
			/// shape as the other seq classes.
			/// </summary>
			public seq3531_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each enumeration starts from a new enumerator bound to this instance's captured
			/// values.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
