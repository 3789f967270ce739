/*
 * Builds parts of an output tree from an input XML tree as lazy sequences. Each nested Enumerator
 * is a small state machine: every MoveNext call hands out at most one item, and the state field
 * records where to resume. The seqNNN_seq_ classes yield a fixed run of items, usually two
 * prepared attribute nodes and then a value read from the current input element. The two filter
 * classes find ITR2 elements that have a Schedule80G section with a Don50PercentApprReqd part. The
 * join class emits a header attribute, a prepared node and one seq470_seq_ element, then one
 * created element for each DoneeWithPan found. Constructors only store their arguments, so no
 * input is read until enumeration reaches the step that needs it.
 */
namespace XmlToDataSet
{
using System.Collections;
using Altova.Mapforce;

public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
{
	private partial class seq459_seq_ : IEnumerable
	{
		/// <summary>
		/// Moves through states 1, 2 and 3, then 0. Each MoveNext call yields one item and advances
		/// one state. The call after the third item finds state 0, skips the loop and returns
		/// false, so the sequence always has exactly three items.
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(seq459_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			/// <summary>
			/// Counts the items handed out so far: 0 before the first MoveNext and 3 after the last
			/// item.
			/// </summary>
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
					// Holds the item set by the last successful MoveNext. It is null before the
					// first call and still holds the third item after MoveNext has returned false.
					return current;
				}
			}

			public bool MoveNext()
			{
				// Every case below returns, so each call passes through the switch once. The loop
				// matters only in the enumerators that use break to chain states.
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							// The first item is the first attribute node stored in the closure,
							// handed on as it is.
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
							// The third item is computed only when this call happens: the text of
							// the first DoneeWithPanName child of var3_current. Because of
							// Core.First, any later DoneeWithPanName children are ignored.
							current = (Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPanName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))));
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

			private object current;
			private int pos;
			private seq459_seq_ closure;
			/// <summary>
			/// Starts at 1 so that the first MoveNext yields the first item. A value of 0 means
			/// finished.
			/// </summary>
			private int state = 1;
		}
	}

	/// <summary>
	/// Yields var1_create_attribute_qname, then var2_create_attribute_qname, then the text of the
	/// first DoneePAN child of var3_current.
	/// </summary>
	private class seq460_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;

		/// <summary>
		/// Only stores the three nodes. var3_current is searched later, when an enumerator reaches
		/// its third step.
		/// </summary>
		public seq460_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Each call makes a new enumerator at state 1, so the sequence can be walked again and
			// separate walks never share a position.
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(seq460_seq_ closure)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// The DoneePAN lookup runs at the third MoveNext, against the
							// var3_current captured by the constructor.
							current = (Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))));
							pos++;
							return true;
					}
				}
				return false;
			}

			public void Dispose()
			{
			}

			private object current;
			private int pos;
			private seq460_seq_ closure;
			private int state = 1;
		}
	}

	/// <summary>
	/// Same shape as the classes above, but the third item lies two levels down: the AddrDetail
	/// inside the first AddressDetail of var3_current.
	/// </summary>
	private class seq461_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;

		public seq461_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
			public Enumerator(seq461_seq_ closure)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Read it from the inside out. FilterElements picks the AddressDetail
							// children and First keeps one. A second FilterElements and First pick
							// that element's AddrDetail child, and NodeToString turns the node
							// into text.
							current = (Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))));
							pos++;
							return true;
					}
				}
				return false;
			}

			public void Dispose()
			{
			}

			private object current;
			private int pos;
			private seq461_seq_ closure;
			private int state = 1;
		}
	}

	/// <summary>
	/// Yields the two stored attribute nodes, then the CityOrTownOrDistrict text from the first
	/// AddressDetail of var3_current.
	/// </summary>
	private class seq462_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;

		public seq462_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
			public Enumerator(seq462_seq_ closure)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Only the first AddressDetail is searched, so a CityOrTownOrDistrict
							// under a later AddressDetail is never reached.
							current = (Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))));
							pos++;
							return true;
					}
				}
				return false;
			}

			public void Dispose()
			{
			}

			private object current;
			private int pos;
			private seq462_seq_ closure;
			private int state = 1;
		}
	}

	/// <summary>
	/// Yields the two stored attribute nodes, then the StateCode text from the first AddressDetail
	/// of var3_current.
	/// </summary>
	private class seq463_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;

		public seq463_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
			public Enumerator(seq463_seq_ closure)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = (Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))));
							pos++;
							return true;
					}
				}
				return false;
			}

			public void Dispose()
			{
			}

			private object current;
			private int pos;
			private seq463_seq_ closure;
			private int state = 1;
		}
	}

	/// <summary>
	/// Yields the two stored attribute nodes, then the PinCode from the first AddressDetail of
	/// var3_current, passed through numeric conversions rather than copied as text.
	/// </summary>
	private class seq464_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;

		public seq464_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
			public Enumerator(seq464_seq_ closure)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// The PinCode text is parsed as a decimal, made an integer, converted
							// to an unsigned long and back to a decimal, then written as a string.
							// The output is therefore the number, not the raw text: a value such
							// as "0560001" is carried as 560001, so leading zeros do not survive.
							current = (Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
							pos++;
							return true;
					}
				}
				return false;
			}

			public void Dispose()
			{
			}

			private object current;
			private int pos;
			private seq464_seq_ closure;
			private int state = 1;
		}
	}

	/// <summary>
	/// Yields three items: a stored attribute node, a new attribute named by var2_create_qname with
	/// the value "n", and the DonationAmt value of var3_current as numeric text.
	/// </summary>
	private class seq465_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private IMFNode var3_current;

		/// <summary>
		/// Unlike the earlier classes, the second argument is a QName, not a finished node, because
		/// the second attribute is built inside the enumerator.
		/// </summary>
		public seq465_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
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
			public Enumerator(seq465_seq_ closure)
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
							// A new attribute node with the fixed value "n" is created on every
							// walk of the sequence, not once per instance.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(("n")));
							pos++;
							return true;
						case 3:
							state = 0;
							// DonationAmt goes through the same decimal, integer and unsigned-long
							// steps as PinCode, then becomes a double and is written with
							// DoubleToString. Because of the integer step, any fractional part of
							// the amount cannot reach the output.
							current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
							pos++;
							return true;
					}
				}
				return false;
			}

			public void Dispose()
			{
			}

			private object current;
			private int pos;
			private seq465_seq_ closure;
			private int state = 1;
		}
	}

	/// <summary>
	/// Same shape as seq465_seq_: a stored attribute, a new attribute with the value "n", then a
	/// converted amount, here read from EligibleDonationAmt.
	/// </summary>
	private class seq466_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private IMFNode var3_current;

		public seq466_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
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
			public Enumerator(seq466_seq_ closure)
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(("n")));
							pos++;
							return true;
						case 3:
							state = 0;
							// The conversion chain matches DonationAmt, so both amount columns are
							// formatted the same way.
							current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EligibleDonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
							pos++;
							return true;
					}
				}
				return false;
			}

			public void Dispose()
			{
			}

			private object current;
			private int pos;
			private seq466_seq_ closure;
			private int state = 1;
		}
	}

	/// <summary>
	/// Yields the nodes from seq468_filter whose first Schedule80G child holds at least one
	/// Don50PercentApprReqd child, keeping their input order.
	/// </summary>
	private class seq467_filter : IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;

		/// <summary>
		/// Stored only so it can be handed unchanged to seq468_filter, which uses just its first
		/// item.
		/// </summary>
		public seq467_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(seq467_filter closure)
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
							// State 1 opens the inner sequence and breaks instead of returning, so
							// the loop goes straight to state 2 in the same call.
							var2_filter = new seq468_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							// State 2 repeats. A node that fails the test takes the break at the
							// end, and the loop asks for the next one, so a single MoveNext can
							// skip many nodes before it returns.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Exists is true when the Don50PercentApprReqd filter gives at least
							// one element. Only the first Schedule80G is checked, so a match under
							// a later Schedule80G is not seen.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
							{
								// State stays at 2 here, so the next call resumes with the next
								// inner node.
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Once the inner walk ends, the inner enumerator is disposed and
							// cleared. State 0 then makes every later call return false.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
				}
				return false;
			}

			/// <summary>
			/// Releases the inner enumerator when a caller stops before the end, which the cleanup
			/// in state 3 does not cover.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}

			private object current;
			private int pos;
			private seq467_filter closure;
			/// <summary>
			/// Null before the first MoveNext and again after the walk finishes. It is set only in
			/// state 1.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;
			private int state = 1;
		}
	}

	/// <summary>
	/// Yields the ITR2 children of the first item of var1_filter_elements_qname, but only those
	/// with at least one Schedule80G child.
	/// </summary>
	private class seq468_filter : IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq468_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(seq468_filter closure)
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
							// Only the first item of the given sequence is searched. The ITR2 name
							// uses a different namespace from the one used for Schedule80G, and
							// both must match the input exactly to be found.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Exists only asks whether a Schedule80G child is present. An ITR2
							// without one is skipped, and the checks on its contents are left to
							// seq467_filter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Same ending as seq467_filter: the inner walk is disposed and
							// cleared, and state 0 ends the sequence for good.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
				}
				return false;
			}

			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}

			private object current;
			private int pos;
			private seq468_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private int state = 1;
		}
	}

	/// <summary>
	/// Yields 3 + N items, where N is the number of DoneeWithPan elements found. For example, two
	/// DoneeWithPan children give five items: the header attribute, the prepared node, the
	/// seq470_seq_ element and two seq477_seq_ elements.
	/// </summary>
	private class seq469_join : IEnumerable
	{
		private Altova.Types.QName var1_create_qname;
		private IMFNode var2_create_element_qname;
		private Altova.Types.QName var3_create_qname;
		private Altova.Types.QName var4_create_qname;
		private IMFNode var5_create_attribute_qname;
		private IMFNode var6_create_attribute_qname;
		private IMFNode var7_create_attribute_qname;
		private IMFNode var8_create_attribute_qname;
		private IMFNode var9_create_attribute_qname;
		private IMFNode var10_create_element_qname;
		private IMFNode var11_create_element_qname;
		private IMFNode var12_create_element_qname;
		private IMFNode var13_create_attribute_qname;
		private IMFNode var14_create_attribute_qname;
		/// <summary>
		/// The only field searched in the input. The other captured values are passed, unread, to
		/// the attribute and element constructors in MoveNext.
		/// </summary>
		private IMFNode var15_current;
		private IMFNode var17_create_attribute_qname;
		private IMFNode var18_create_attribute_qname;
		private IMFNode var19_create_attribute_qname;
		private Altova.Types.QName var20_create_qname;

		/// <summary>
		/// Stores the nineteen values without checking them. All work waits until the enumerator
		/// runs.
		/// </summary>
		public seq469_join(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_element_qname, IMFNode var11_create_element_qname, IMFNode var12_create_element_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_current, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, Altova.Types.QName var20_create_qname)
		{
			this.var1_create_qname = var1_create_qname;
			this.var2_create_element_qname = var2_create_element_qname;
			this.var3_create_qname = var3_create_qname;
			this.var4_create_qname = var4_create_qname;
			this.var5_create_attribute_qname = var5_create_attribute_qname;
			this.var6_create_attribute_qname = var6_create_attribute_qname;
			this.var7_create_attribute_qname = var7_create_attribute_qname;
			this.var8_create_attribute_qname = var8_create_attribute_qname;
			this.var9_create_attribute_qname = var9_create_attribute_qname;
			this.var10_create_element_qname = var10_create_element_qname;
			this.var11_create_element_qname = var11_create_element_qname;
			this.var12_create_element_qname = var12_create_element_qname;
			this.var13_create_attribute_qname = var13_create_attribute_qname;
			this.var14_create_attribute_qname = var14_create_attribute_qname;
			this.var15_current = var15_current;
			this.var17_create_attribute_qname = var17_create_attribute_qname;
			this.var18_create_attribute_qname = var18_create_attribute_qname;
			this.var19_create_attribute_qname = var19_create_attribute_qname;
			this.var20_create_qname = var20_create_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(seq469_join closure)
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
							// The first item is a new attribute named by var1_create_qname with
							// the fixed value "80G50R", created anew on each walk.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box(("80G50R")));
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							// The third item is an element named by var3_create_qname whose
							// content is a seq470_seq_ built from eleven captured values.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq470_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5;
							// Opened only at the fourth call, this walks the DoneeWithPan children
							// of the first Don50PercentApprReqd of the first Schedule80G of
							// var15_current. The break carries straight on to state 5.
							var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPan", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var15_current))))).GetEnumerator();
							break;
						case 5:
							// With no DoneeWithPan at all, the same call moves to state 6 and
							// returns false, so the sequence stops at three items.
							if (!var16_filter_elements_qname.MoveNext())
							{
								state = 6;
								break;
							}
							// Makes one element per DoneeWithPan, with the same name as the third
							// item and a seq477_seq_ as content built around the current
							// DoneeWithPan node. The arguments come in a different order from the
							// seq470_seq_ call (var7 before var5, with var17 to var20 added), so
							// any change to either constructor's parameter list must be matched
							// here.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq477_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var16_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var13_create_attribute_qname, closure.var20_create_qname, closure.var14_create_attribute_qname));
							pos++;
							return true;
						case 6:
							state = 0;
							// Disposes and clears the DoneeWithPan walk once it is used up. State
							// 0 then ends the sequence.
							Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
							var16_filter_elements_qname = null;
							return false;
					}
				}
				return false;
			}

			public void Dispose()
			{
				// Covers a caller that stops partway through the DoneeWithPan elements, while the
				// walk is still open.
				Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
				var16_filter_elements_qname = null;
			}

			private object current;
			private int pos;
			private seq469_join closure;
			/// <summary>
			/// Open only from state 4 until state 6. It is null before and after.
			/// </summary>
			private System.Collections.IEnumerator var16_filter_elements_qname;
			private int state = 1;
		}
	}

	private partial class seq470_seq_ : IEnumerable
	{
		/// <summary>
		/// Together these eleven fields match, in type and count, the values seq469_join passes
		/// when it builds the third item: one QName followed by ten nodes.
		/// </summary>
		private Altova.Types.QName var1_create_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_create_attribute_qname;
		private IMFNode var4_create_attribute_qname;
		private IMFNode var5_create_attribute_qname;
		private IMFNode var6_create_attribute_qname;
		private IMFNode var7_create_element_qname;
		private IMFNode var8_create_element_qname;
		private IMFNode var9_create_element_qname;
		private IMFNode var10_create_attribute_qname;
		private IMFNode var11_create_attribute_qname;
	}
}
}
