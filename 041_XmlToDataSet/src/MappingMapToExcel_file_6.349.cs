/*
 * Builds element content on demand as chains of enumerable sequences. seq3954_seq_ yields eight
 * elements that share one name, and each element's content comes from one of seq3955_seq_ through
 * seq3962_seq_. Each of those yields two supplied values, then a text value read from a named
 * child of a shared current node. Every sequence class only stores its inputs and hands them to a
 * fresh Enumerator, whose MoveNext steps through a small integer state machine, so nothing is read
 * or built until a consumer iterates. Outer wraps the enumerator of main for one input node and
 * passes its items through unchanged.
 */
using System.Collections;
using System.Web;
using Altova;
using Altova.Types;
using Altova.Functions;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		private partial class seq3953_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items: the two stored nodes in order, then the literal
				/// string TotalIncome. Each case stores the next state before setting current.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							break;
						case 3:
							// Setting state to 0 makes every later call fall to default and return
							// false, so the sequence ends after three items and stays ended.
							state = 0;
							current = "TotalIncome";
							break;
						default:
							return false;
					}
					// pos is bumped only when an item is yielded, so Position reads 3 after the
					// last one.
					pos++;
					return true;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields eight elements that all take their name from var1_create_qname. Each element gets
		/// its own first node from the stored fields, while var3_create_attribute_qname or
		/// var8_create_qname, and var4_current, are shared across several of them.
		/// </summary>
		private class seq3954_seq_ : IEnumerable
		{
			/// <summary>
			/// Element name used for all eight elements built in MoveNext.
			/// </summary>
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Node that every nested content sequence reads its text value from; it is passed
			/// unchanged to all eight.
			/// </summary>
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			/// <summary>
			/// QName handed to the last five content sequences, each of which builds an attribute
			/// from it with the value n.
			/// </summary>
			private QName var8_create_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;

			/// <summary>
			/// Only stores the arguments; no element is built until an enumerator's MoveNext runs.
			/// </summary>
			public seq3954_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, QName var8_create_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_qname = var8_create_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// Each call returns an independent enumerator starting at state 1, so the same
				// instance can be iterated more than once, and every pass calls Core.CreateElement
				// again.
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded element and keeps it after the sequence ends, because the
				/// default case returns false without touching it.
				/// </summary>
				private object current;
				private int pos;
				private seq3954_seq_ closure;
				/// <summary>
				/// State 1 means nothing has been yielded yet, 2 through 8 name the next element to
				/// build, and 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3954_seq_ closure)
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
				/// Each call builds exactly one element, the next in a fixed order of eight. The
				/// first three pair a distinct node with var3_create_attribute_qname, and the last
				/// five pair a distinct node with var8_create_qname.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							// The content is passed as a sequence object that holds only
							// references to the stored values, so the CountryName lookup happens
							// when that sequence is enumerated, not here.
							current = Core.CreateElement(closure.var1_create_qname, new seq3955_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							break;
						case 2:
							state = 3;
							current = Core.CreateElement(closure.var1_create_qname, new seq3956_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							break;
						case 3:
							state = 4;
							current = Core.CreateElement(closure.var1_create_qname, new seq3957_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							break;
						case 4:
							state = 5;
							// From here on, the second argument is the QName var8_create_qname
							// instead of a node, and the content classes turn it into a fresh
							// attribute.
							current = Core.CreateElement(closure.var1_create_qname, new seq3958_seq_(closure.var7_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
							break;
						case 5:
							state = 6;
							current = Core.CreateElement(closure.var1_create_qname, new seq3959_seq_(closure.var9_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
							break;
						case 6:
							state = 7;
							current = Core.CreateElement(closure.var1_create_qname, new seq3960_seq_(closure.var10_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
							break;
						case 7:
							state = 8;
							current = Core.CreateElement(closure.var1_create_qname, new seq3961_seq_(closure.var11_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
							break;
						case 8:
							// This is the last element; state 0 makes every later call return
							// false.
							state = 0;
							current = Core.CreateElement(closure.var1_create_qname, new seq3962_seq_(closure.var12_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
							break;
						default:
							return false;
					}
					// After all eight elements, Position reads 8.
					pos++;
					return true;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for the first element: the two stored nodes, then the text of the CountryName
		/// match found in var3_current.
		/// </summary>
		private class seq3955_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3955_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3955_seq_ closure;
				private int state = 1;

				public Enumerator(seq3955_seq_ closure)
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
				/// Three items in order. The third is computed only when it is reached, so the
				/// lookup in var3_current is skipped if the consumer stops after two.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							break;
						case 3:
							state = 0;
							// Core.First takes one node from the CountryName matches under
							// var3_current, and NodeToString turns it into the text item. The cast
							// expects that result to be an IMFNode.
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same shape as seq3955_seq_, but the text item comes from the CountryCode match in
		/// var3_current.
		/// </summary>
		private class seq3956_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3956_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3956_seq_ closure;
				private int state = 1;

				public Enumerator(seq3956_seq_ closure)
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
							break;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							break;
						case 3:
							state = 0;
							// Same lookup and text conversion as the CountryName case, with
							// CountryCode as the local name.
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same shape as seq3955_seq_, but the text item comes from the TaxIdentificationNo match
		/// in var3_current.
		/// </summary>
		private class seq3957_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3957_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3957_seq_ closure;
				private int state = 1;

				public Enumerator(seq3957_seq_ closure)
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
							break;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							break;
						case 3:
							state = 0;
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxIdentificationNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for the fourth element: a stored node, a new attribute named by
		/// var2_create_qname with value n, then a number read from the IncFromHPPartBTIA match in
		/// var3_current.
		/// </summary>
		private class seq3958_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq3958_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq3958_seq_ closure;
				private int state = 1;

				public Enumerator(seq3958_seq_ closure)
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
							break;
						case 2:
							state = 3;
							// A new attribute node is created on every pass through this case, so
							// two enumerations yield two distinct attribute objects.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							break;
						case 3:
							state = 0;
							// Read from the inside out: take the matching node's text, parse it as
							// a decimal, convert it to an integer, then to an unsigned long, back
							// to a decimal, to a double, and finally to a string. For text 42,
							// that gives decimal 42, integer 42, unsigned long 42, decimal 42,
							// double 42.0, and then the string DoubleToString makes of 42.0. If
							// any step throws, the exception comes out of this MoveNext call.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncFromHPPartBTIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same shape as seq3958_seq_, but the number is read from the IncBusinessPartBTIB match.
		/// </summary>
		private class seq3959_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq3959_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq3959_seq_ closure;
				private int state = 1;

				public Enumerator(seq3959_seq_ closure)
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
							break;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							break;
						case 3:
							state = 0;
							// Same conversion chain as in seq3958_seq_, applied to
							// IncBusinessPartBTIB.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBusinessPartBTIB", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same shape as seq3958_seq_, but the number is read from the IncCapGainPartBTIC match.
		/// </summary>
		private class seq3960_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq3960_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq3960_seq_ closure;
				private int state = 1;

				public Enumerator(seq3960_seq_ closure)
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
							break;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							break;
						case 3:
							state = 0;
							// Same conversion chain as in seq3958_seq_, applied to
							// IncCapGainPartBTIC.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCapGainPartBTIC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same shape as seq3958_seq_, but the number is read from the IncOthSrcPartBTID match.
		/// </summary>
		private class seq3961_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq3961_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq3961_seq_ closure;
				private int state = 1;

				public Enumerator(seq3961_seq_ closure)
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
							break;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							break;
						case 3:
							state = 0;
							// Same conversion chain as in seq3958_seq_, applied to
							// IncOthSrcPartBTID.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOthSrcPartBTID", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for the eighth and last element. It has the same shape as seq3958_seq_, with the
		/// number read from the TotalCountryWise match.
		/// </summary>
		private class seq3962_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq3962_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq3962_seq_ closure;
				private int state = 1;

				public Enumerator(seq3962_seq_ closure)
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
							break;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							break;
						case 3:
							state = 0;
							// Same conversion chain as in seq3958_seq_, applied to
							// TotalCountryWise.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalCountryWise", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Passes through the items of the sequence built by main for the stored node. The inner
		/// enumerator is created on the first MoveNext, not at construction.
		/// </summary>
		class Outer : IEnumerable
		{
			private IMFNode var1_instance_CorpITRMain12;
			
			public Outer(IMFNode var1_instance_CorpITRMain12)
			{
				this.var1_instance_CorpITRMain12 = var1_instance_CorpITRMain12;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private Outer closure;
				/// <summary>
				/// Inner enumerator. It is null before the first MoveNext, and null again once it
				/// has been exhausted or disposed.
				/// </summary>
				private IEnumerator var2_box;
				
				public Enumerator(Outer closure)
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
				/// The loop with goto case lets one call create the inner enumerator and then fall
				/// straight into pulling its first item, so the first call already returns an item
				/// when the inner sequence has one.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Creating the inner enumerator here, rather than in the
								// constructor, defers all work in main until iteration starts.
								var2_box = new main(closure.var1_instance_CorpITRMain12).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								// When the inner sequence runs out, state moves to 3 and control
								// falls through to the cleanup case within the same call.
								if (!var2_box.MoveNext()) { state = 3; }
								else
								{
									current = var2_box.Current;
									// pos counts only forwarded items, so it ends equal to the
									// number of items the inner sequence yielded.
									pos++;
									return true;
								}
								goto case 3;
							case 3:
								state = 0;
								// Disposes the inner enumerator as soon as it is exhausted and
								// clears the field, so the later Dispose call finds the field
								// null.
								MFEnumerator.Dispose(var2_box); var2_box = null;
								return false;
							default:
								goto case 1;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator if iteration stopped before the end; the field is
				/// cleared afterwards, so this class does not dispose the same enumerator twice.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_box); var2_box = null;
				}
			}
		}
	}
}
