/*
 * Lazily builds nested XML content for a mapping as chains of enumerables whose enumerators are
 * hand-written state machines: each MoveNext computes and yields the next child node or text, so
 * nothing is created until a consumer pulls it. seq3923_join emits a fixed attribute and two
 * elements, then walks ITR6 elements that contain ScheduleFA (through seq3925_filter) and each
 * DetailsOthAssets under them, wrapping each in content from seq3926_seq_. The small seq_ classes
 * feed CreateElement, mostly yielding two passed attribute nodes followed by text read from one
 * named child of a source element. Every enumerator reads captured values through a closure
 * reference and advances an integer state.
 */
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;

using Altova;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6: Altova.TraceProvider
	{
		/// <summary>
		/// Content for one element: yields the two attribute nodes it was given, then the text of
		/// the first CountryName child of var3_current, three items in all.
		/// </summary>
		private class seq3919_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Fields are set once by the constructor and shared by every enumerator this instance
			/// hands out; the enumerators only read them.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3919_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;

			}

			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so the sequence can be
			/// walked more than once, and the CountryName lookup is redone on each walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// State machine over the three items: state holds the next case to run, pos counts
			/// items yielded so far, and current keeps the last item for Current.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Exposed as Position; it reads 3 after a full walk of this sequence.
				/// </summary>
				private int pos;
				private seq3919_seq_ closure;
				/// <summary>
				/// State 1 is the start; 0 means finished, at which point MoveNext skips the loop
				/// and returns false.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3919_seq_ closure)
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
			  /// Each call here runs one case, stores its item in current, bumps pos and returns
			  /// true; the enclosing while matters only for cases that break instead of returning.
			  /// </summary>
			  public bool MoveNext()
			  {
					while (state!=0)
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
							// Last item: the child is looked up only now, on the third pull, and
							// state is set to 0 first so a further call falls straight through to
							// return false.
							case 3:
								state = 0;
								// FilterElements selects children of var3_current with the given
								// qualified name, First takes the earliest and NodeToString turns
								// it into text, so with several CountryName children only the
								// first counts.
								this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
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
		/// Same three-item shape as seq3919_seq_, but the text comes from the first CountryCode
		/// child of var3_current.
		/// </summary>
		private class seq3920_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3920_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq3920_seq_ closure;
				private int state = 1;

				public Enumerator(seq3920_seq_ closure)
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
					while (state!=0)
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
								this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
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
		/// Same shape again; the text comes from the first AddressOfProperty child, which
		/// seq3918_join only requests after checking that such a child exists.
		/// </summary>
		private class seq3921_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3921_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq3921_seq_ closure;
				private int state = 1;

				public Enumerator(seq3921_seq_ closure)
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
					while (state!=0)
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
								this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressOfProperty", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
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
		/// Same shape; the third item is the first TotalInvestment child, turned into a
		/// whole-number string.
		/// </summary>
		private class seq3922_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3922_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq3922_seq_ closure;
				private int state = 1;

				public Enumerator(seq3922_seq_ closure)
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
					while (state!=0)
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
								// Reading inside out: text of the first TotalInvestment child,
								// parsed to decimal, then to integer, to unsigned long, back to
								// decimal and to string. For text "1500" every step keeps the
								// value 1500 and the result is "1500"; how fractions or negative
								// values come through depends on those conversion helpers.
								this.current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalInvestment", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))));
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
		private partial class seq3918_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Captures the element name, the attribute nodes and the source node var4_current;
			/// var3_create_attribute_qname becomes the second item inside every child element built
			/// below.
			/// </summary>
			public seq3918_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;

			}

			/// <summary>
			/// The enumerator receives this instance itself, so all enumerators read the same
			/// captured fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3918_join closure;
				private int state = 1;

				public Enumerator(seq3918_join closure)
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
			  /// Yields up to four elements sharing the name var1_create_qname, filled in the order
			  /// CountryName, CountryCode, AddressOfProperty and TotalInvestment, each with its own
			  /// first attribute node.
			  /// </summary>
			  public bool MoveNext()
			  {
					while (state!=0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3919_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3920_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							// State is set to 6 before the test, so whether or not the address
							// element is emitted the next step is the TotalInvestment element;
							// case numbers 4 and 5 are not used.
							case 3:
								state = 6;
								// When var4_current has no AddressOfProperty child, break leaves
								// the switch and the while runs case 6 in the same call, so the
								// sequence has three elements instead of four.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressOfProperty", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current))) { state = 6; break; }
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3921_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							// Final element; state 0 ends the sequence after it.
							case 6:
								state = 0;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3922_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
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
		/// Four elements sharing var1_create_qname, all built from the one source node
		/// var4_current; unlike seq3918_join, none of them depends on a presence check.
		/// </summary>
		private class seq3926_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Types.QName var8_create_qname;

			public seq3926_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Types.QName var8_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_qname = var8_create_qname;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3926_seq_ closure;
				private int state = 1;

				public Enumerator(seq3926_seq_ closure)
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
			  /// One case per pull, four pulls in all; the first three content sequences get
			  /// var3_create_attribute_qname as their second item, while the fourth receives
			  /// var8_create_qname there instead.
			  /// </summary>
			  public bool MoveNext()
			  {
					while (state!=0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3927_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3928_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 3:
								state = 4;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3929_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 4:
								state = 0;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3930_seq_(closure.var7_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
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
		/// Same as seq3919_seq_: two given attribute nodes, then the text of the first CountryName
		/// child of var3_current.
		/// </summary>
		private class seq3927_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3927_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq3927_seq_ closure;
				private int state = 1;

				public Enumerator(seq3927_seq_ closure)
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
					while (state!=0)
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
								this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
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
		/// Same as seq3920_seq_: two given attribute nodes, then the text of the first CountryCode
		/// child of var3_current.
		/// </summary>
		private class seq3928_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3928_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq3928_seq_ closure;
				private int state = 1;

				public Enumerator(seq3928_seq_ closure)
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
					while (state!=0)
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
								this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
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
		/// Yields those ITR6 child elements of the first node in its input that have at least one
		/// ScheduleFA child; ITR6 children without one are skipped.
		/// </summary>
		private class seq3925_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this input is used; any later items are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3925_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3925_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children, opened on the first MoveNext and released
				/// either in case 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3925_filter closure)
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
					while (state!=0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Opened lazily, so the input is not touched until the first pull;
								// ITR6 is looked up in its own namespace, while ScheduleFA uses
								// the namespace shared with the other child names.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								// Scans until a match; state stays 2, so the next call resumes the
								// scan after the element just yielded. Example: children A (no
								// ScheduleFA), B (has one) and C (has one) yield B on the first
								// call, C on the second, and the third call reaches case 3.
								while (true)
								{
									state = 2;
									if (! var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) break;
									state = 2;
								}
								this.current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							// Exhausted: releases the inner enumerator, clears the field and
							// reports the end.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Serves a consumer that stops before the end; the field is null here if
				/// enumeration never started or already finished.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Plain four-item sequence: yields the four element nodes passed in, in constructor order,
		/// with no lookups.
		/// </summary>
		private class seq3924_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_element_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;

			public seq3924_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Mapforce.IMFNode var4_create_element_qname)
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_element_qname = var4_create_element_qname;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3924_seq_ closure;
				private int state = 1;

				public Enumerator(seq3924_seq_ closure)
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
					while (state!=0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_element_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								this.current = closure.var3_create_element_qname;
								pos++;
								return true;
							case 4:
								state = 0;
								this.current = closure.var4_create_element_qname;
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
		/// Top-level content: an attribute with the value ForeignOthAssets, a given element, a
		/// wrapper element holding four given elements, then one element per DetailsOthAssets found
		/// under qualifying ITR6 elements.
		/// </summary>
		private class seq3923_join : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;
			private Altova.Mapforce.IMFNode var5_create_element_qname;
			private Altova.Mapforce.IMFNode var6_create_element_qname;
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			/// <summary>
			/// Source handed to seq3925_filter; if it is empty, the sequence ends after the first
			/// three items.
			/// </summary>
			private System.Collections.IEnumerable var8_filter_elements_qname;
			private Altova.Types.QName var11_create_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Types.QName var17_create_qname;

			public seq3923_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Mapforce.IMFNode var6_create_element_qname, Altova.Mapforce.IMFNode var7_create_element_qname, System.Collections.IEnumerable var8_filter_elements_qname, Altova.Types.QName var11_create_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Types.QName var17_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_element_qname = var6_create_element_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_filter_elements_qname = var8_filter_elements_qname;
				this.var11_create_qname = var11_create_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_qname = var17_create_qname;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3923_join closure;
				/// <summary>
				/// Outer loop enumerator over ITR6 elements that contain ScheduleFA.
				/// </summary>
				private System.Collections.IEnumerator var9_filter;
				/// <summary>
				/// Inner loop enumerator over DetailsOthAssets under the current outer element; a
				/// new one is opened for each outer item.
				/// </summary>
				private System.Collections.IEnumerator var10_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3923_join closure)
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
			  /// A nested loop unrolled into states: 6 advances the outer enumerator, 8 the inner
			  /// one, 9 closes the inner and returns to 6, 7 closes the outer and ends. Example:
			  /// two qualifying ITR6 elements whose ScheduleFA holds 2 and 3 DetailsOthAssets give
			  /// 3 fixed items plus 5 repeated ones, eight in all.
			  /// </summary>
			  public bool MoveNext()
			  {
					while (state!=0)
					{
						switch (state)
						{
							// The attribute is created anew on every enumeration, named
							// var1_create_qname with the literal text ForeignOthAssets.
							case 1:
								state = 2;
								this.current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("ForeignOthAssets"));
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The wrapper element here and the repeated elements in case 8
								// share the name var3_create_qname.
								this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3924_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_element_qname, closure.var7_create_element_qname));
								pos++;
								return true;
							case 4:
								state = 6;
								// Exists is checked before any filtering, so an empty input ends
								// the sequence without creating the outer enumerator.
								if (! Altova.Functions.Core.Exists(closure.var8_filter_elements_qname)) { state = 0; return false; }
								this.var9_filter = new seq3925_filter(closure.var8_filter_elements_qname).GetEnumerator();
								goto case 6;
							case 6:
								state = 8;
								if (! var9_filter.MoveNext()) { state = 7; break; }
								// Only the first ScheduleFA of each ITR6 element is searched;
								// DetailsOthAssets in any further ScheduleFA are not visited.
								this.var10_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DetailsOthAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var9_filter.Current))).GetEnumerator();
								goto case 8;
							// Outer loop done: releases its enumerator; the inner one was already
							// released in case 9.
							case 7:
								state = 0;
								MFEnumerator.Dispose(var9_filter);
								var9_filter = null;
								return false;
							case 8:
								state = 8;
								if (! var10_filter_elements_qname.MoveNext()) { state = 9; break; }
								// Each DetailsOthAssets node becomes the source node of a
								// seq3926_seq_, so its CountryName and CountryCode children, among
								// others, are read only when that content is enumerated.
								this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3926_seq_(closure.var11_create_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, (Altova.Mapforce.IMFNode) var10_filter_elements_qname.Current, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_qname));
								pos++;
								return true;
							// Inner loop exhausted: releases it and jumps back to case 6 in the
							// same call to try the next outer element, so an ITR6 element with no
							// DetailsOthAssets yields nothing.
							case 9:
								state = 6;
								MFEnumerator.Dispose(var10_filter_elements_qname);
								var10_filter_elements_qname = null;
								goto case 6;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases inner then outer, matching nesting order, for a consumer that stops
				/// early; fields already cleared by case 7 or 9 are null here.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var10_filter_elements_qname);
					var10_filter_elements_qname = null;
					MFEnumerator.Dispose(var9_filter);
					var9_filter = null;
				}
			}
		}
	}
}
