/*
 * Builds XML node sequences on demand for two output blocks, each starting with a label attribute,
 * a fixed leading element and a header element. In the first block, the header holds four children
 * with fixed title text, and one further element follows for each TCS record found under the first
 * ScheduleTCS child of the current node. Each sequence class keeps the nodes and names passed to
 * its constructor and hands them to a nested Enumerator. That Enumerator is a state machine whose
 * MoveNext yields one item per call and moves an integer state forward until it reaches 0. Outer
 * enumerators build inner sequences and pass them to Core.CreateElement as content, so each record
 * element's four children follow the header's title order: TAN, name, TotalTCS and
 * AmtTCSClaimedThisYear.
 */
namespace XmlToDataSet
{
	using System;
	using System.Collections;
	using System.Xml.Xsl;
	using System.Collections.Generic;
	using Altova;
	using Altova.Functions;
	using Altova.Types;
	using Altova.Mapforce;
public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
{



	private partial class seq255_join : System.Collections.IEnumerable
	{
		private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			/// <summary>
			/// Yields, in order, the attribute named by var1_create_qname with value "TCS", the
			/// element in var2_create_element_qname, a header element built from seq256_seq_, and
			/// then one element per TCS record; it returns false once state reaches 0.
			/// </summary>
			public bool MoveNext()
			{

				// State 0 is terminal: after case 6 runs, every later call skips the loop and
				// returns false.
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("TCS"));
							pos++;
							return true;
						case 2:
							this.state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							this.state = 4;
							// Header content: seq256_seq_ receives the shared child name var4 and
							// the attributes var5 to var9 in order, and turns them into four
							// children with fixed title text.
							current = Core.CreateElement(closure.var3_create_qname, new seq256_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						case 4:
							this.state = 5;
							// Runs once, when the record phase begins: it takes the first
							// ScheduleTCS child of var10_current and opens an enumerator over that
							// child's TCS children, stored in a field so that later calls resume
							// it.
							var11_filter_elements_qname = Core.FilterElements(Core.CreateQName("TCS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleTCS", "http://incometaxindiaefiling.gov.in/master"), closure.var10_current))).GetEnumerator();
							// Falls straight into case 5, so this same call yields the first
							// record, if there is one, instead of returning with no value.
							goto case 5;
						case 5:
							// State stays 5 while records remain, so each call yields the next
							// record; for example, three TCS children give three record elements,
							// six items in all.
							this.state = 5;
							// With no TCS children this branch is taken at once, and the sequence
							// ends after its three leading items.
							if (var11_filter_elements_qname.MoveNext() == false)
							{
								this.state = 6;
								goto case 6;
							}
							// Each record element passes var6 and var5 in the reverse of their
							// header order, along with the current TCS node and
							// var12_create_qname, so seq261_seq_ can pair each child's attributes
							// with values read from that node.
							current = Core.CreateElement(closure.var3_create_qname, new seq261_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var11_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var12_create_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						case 6:
							this.state = 0;
							// Releases and clears the record enumerator as soon as it is
							// exhausted.
							MFEnumerator.Dispose(var11_filter_elements_qname);
							var11_filter_elements_qname = null;
							return false;
					}
				}
				return false;
			}

			/// <summary>
			/// Releases the record enumerator when the consumer stops before case 6 is reached,
			/// then clears the field so this method and case 6 do not release the same enumerator
			/// twice.
			/// </summary>
			public void Dispose()
			{
				MFEnumerator.Dispose(var11_filter_elements_qname);
				var11_filter_elements_qname = null;
			}

		}

	}

	/// <summary>
	/// Content of the header element: one child element name and five attribute nodes, where var2
	/// goes on every child and each of var3 to var6 goes on exactly one child.
	/// </summary>
	private class seq256_seq_ : System.Collections.IEnumerable
	{
		private QName var1_create_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_create_attribute_qname;
		private IMFNode var4_create_attribute_qname;
		private IMFNode var5_create_attribute_qname;
		private IMFNode var6_create_attribute_qname;
		public seq256_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname)
		{
			this.var1_create_qname = var1_create_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_create_attribute_qname = var3_create_attribute_qname;
			this.var4_create_attribute_qname = var4_create_attribute_qname;
			this.var5_create_attribute_qname = var5_create_attribute_qname;
			this.var6_create_attribute_qname = var6_create_attribute_qname;
		}

		/// <summary>
		/// Each call returns a new Enumerator that starts at state 1, so the sequence can be
		/// enumerated more than once.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{

			public Enumerator(seq256_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			private object current;
			/// <summary>
			/// Counts the items yielded so far and is exposed through Position; it is 1 after the
			/// first successful MoveNext.
			/// </summary>
			private int pos = 0;
			private seq256_seq_ closure;
			/// <summary>
			/// Starts at case 1; 0 means the sequence is finished.
			/// </summary>
			private int state = 1;

			public int Position
			{
				get { return pos; }
			}

			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Yields four elements, all named var1_create_qname, with content from seq257 to
			/// seq260; case 4 yields the last one and sets state 0 in the same call, so the fifth
			/// call returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							// First child: the shared attribute var2, then var3, then the title
							// text TAN.
							current = Core.CreateElement(closure.var1_create_qname, new seq257_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
							return true;
						case 2:
							this.state = 3;
							current = Core.CreateElement(closure.var1_create_qname, new seq258_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						case 3:
							this.state = 4;
							current = Core.CreateElement(closure.var1_create_qname, new seq259_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						case 4:
							this.state = 0;
							current = Core.CreateElement(closure.var1_create_qname, new seq260_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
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
	/// Content of the first header child: two attribute nodes followed by the literal text "TAN".
	/// </summary>
	private class seq257_seq_ : System.Collections.IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		public seq257_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{

			public Enumerator(seq257_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			private object current;
			private int pos = 0;
			private seq257_seq_ closure;
			private int state = 1;

			public int Position
			{
				get { return pos; }
			}

			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Yields the two stored attributes and then the string, three items in all; the string
			/// is returned as a plain object, not as a node.
			/// </summary>
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							this.state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							this.state = 0;
							current = "TAN";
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
	/// Content of the second header child: two attribute nodes followed by the literal text
	/// "DedName".
	/// </summary>
	private class seq258_seq_ : System.Collections.IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		public seq258_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{

			public Enumerator(seq258_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			private object current;
			private int pos = 0;
			private seq258_seq_ closure;
			private int state = 1;

			public int Position
			{
				get { return pos; }
			}

			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Three items in the same order as the other header children: the shared attribute,
			/// this child's own attribute, then the title string.
			/// </summary>
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							this.state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							this.state = 0;
							current = "DedName";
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
	/// Content of the third header child: two attribute nodes followed by the literal text
	/// "TotalTCS".
	/// </summary>
	private class seq259_seq_ : System.Collections.IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		public seq259_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{

			public Enumerator(seq259_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			private object current;
			private int pos = 0;
			private seq259_seq_ closure;
			private int state = 1;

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
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							this.state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							this.state = 0;
							current = "TotalTCS";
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
	/// Content of the fourth header child: two attribute nodes followed by the literal text
	/// "AmtTCSClaimedThisYear".
	/// </summary>
	private class seq260_seq_ : System.Collections.IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		public seq260_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{

			public Enumerator(seq260_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			private object current;
			private int pos = 0;
			private seq260_seq_ closure;
			private int state = 1;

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
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							this.state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							this.state = 0;
							current = "AmtTCSClaimedThisYear";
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
	/// Content of one record element: four children laid out in the header's order, each holding a
	/// value read from var4_current, the TCS node being mapped.
	/// </summary>
	private class seq261_seq_ : System.Collections.IEnumerable
	{
		private QName var1_create_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_create_attribute_qname;
		/// <summary>
		/// The TCS source node, shared by all four children.
		/// </summary>
		private IMFNode var4_current;
		private IMFNode var5_create_attribute_qname;
		private IMFNode var6_create_attribute_qname;
		/// <summary>
		/// Name of the attribute that the two numeric children create with the value "n".
		/// </summary>
		private QName var7_create_qname;
		private IMFNode var8_create_attribute_qname;
		public seq261_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, QName var7_create_qname, IMFNode var8_create_attribute_qname)
		{
			this.var1_create_qname = var1_create_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_create_attribute_qname = var3_create_attribute_qname;
			this.var4_current = var4_current;
			this.var5_create_attribute_qname = var5_create_attribute_qname;
			this.var6_create_attribute_qname = var6_create_attribute_qname;
			this.var7_create_qname = var7_create_qname;
			this.var8_create_attribute_qname = var8_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{

			public Enumerator(seq261_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			private object current;
			private int pos = 0;
			private seq261_seq_ closure;
			private int state = 1;

			public int Position
			{
				get { return pos; }
			}

			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Yields four children named var1_create_qname; the first two carry text copied from
			/// the record, and the last two carry numbers plus an attribute built from
			/// var7_create_qname.
			/// </summary>
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							// The first child gets var2 and then var3, which are the header's
							// first-child attributes in reverse order, because seq255_join swaps
							// them when it builds this sequence.
							current = Core.CreateElement(closure.var1_create_qname, new seq262_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 2:
							this.state = 3;
							// The second child pairs var5 with var3, the same two attributes the
							// header's second child carries.
							current = Core.CreateElement(closure.var1_create_qname, new seq263_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 3:
							this.state = 4;
							// The third and fourth children do not get var3; instead they get
							// var7_create_qname, which the child turns into an attribute with
							// value "n".
							current = Core.CreateElement(closure.var1_create_qname, new seq264_seq_(closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
							pos++;
							return true;
						case 4:
							this.state = 0;
							current = Core.CreateElement(closure.var1_create_qname, new seq265_seq_(closure.var8_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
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
	/// Text child holding the TAN of one record.
	/// </summary>
	private class seq262_seq_ : System.Collections.IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		public seq262_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{

			public Enumerator(seq262_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			private object current;
			private int pos = 0;
			private seq262_seq_ closure;
			private int state = 1;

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
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							this.state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							this.state = 0;
							// Reads the first EmployerOrDeductorOrCollectDetl child of the record
							// and then that element's first TAN child, and converts the node to a
							// string; because of the nested Core.First calls, any further matching
							// children are ignored.
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TAN", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
	/// Text child holding the name of one record.
	/// </summary>
	private class seq263_seq_ : System.Collections.IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		public seq263_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{

			public Enumerator(seq263_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			private object current;
			private int pos = 0;
			private seq263_seq_ closure;
			private int state = 1;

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
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							this.state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							this.state = 0;
							// Follows the same path as the TAN child but ends at
							// EmployerOrDeductorOrCollecterName, so this child carries the name
							// text.
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollecterName", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
	/// Numeric child for TotalTCS: its own attribute, a newly created attribute with value "n",
	/// then the amount as text.
	/// </summary>
	private class seq264_seq_ : System.Collections.IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private QName var2_create_qname;
		private IMFNode var3_current;
		public seq264_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{

			public Enumerator(seq264_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			private object current;
			private int pos = 0;
			private seq264_seq_ closure;
			private int state = 1;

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
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							this.state = 3;
							// A new attribute node is created on every enumeration, whereas var1
							// is a single node shared with the other record elements.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							this.state = 0;
							// Takes the text of the first TotalTCS child and parses it as a
							// decimal. It then reduces it to an integer, passes it through an
							// unsigned long and back to decimal, converts it to double and formats
							// the result as a string. For the text 4500, every step keeps the
							// value 4500 before it is formatted, so only a whole-number amount
							// reaches the output.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalTCS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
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
	/// Numeric child for AmtTCSClaimedThisYear, built the same way as the TotalTCS child.
	/// </summary>
	private class seq265_seq_ : System.Collections.IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private QName var2_create_qname;
		private IMFNode var3_current;
		public seq265_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{

			public Enumerator(seq265_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			private object current;
			private int pos = 0;
			private seq265_seq_ closure;
			private int state = 1;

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
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							this.state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							this.state = 0;
							// Applies the same conversion chain as the TotalTCS child to the
							// record's first AmtTCSClaimedThisYear child.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtTCSClaimedThisYear", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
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
	/// Sequence for the second block, shaped like seq255_join: a label attribute with value "TRP",
	/// a fixed element, a header element, and an element built from a record source.
	/// </summary>
	private class seq266_seq_ : System.Collections.IEnumerable
	{
		private QName var1_create_qname;
		private IMFNode var2_create_element_qname;
		private QName var3_create_qname;
		private QName var4_create_qname;
		private IMFNode var5_create_attribute_qname;
		private IMFNode var6_create_attribute_qname;
		private IMFNode var7_create_attribute_qname;
		private IMFNode var8_create_attribute_qname;
		/// <summary>
		/// Record source for the last element; it is handed to seq271_join and is not enumerated
		/// here.
		/// </summary>
		private System.Collections.IEnumerable var9_filter_elements_qname;
		public seq266_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, System.Collections.IEnumerable var9_filter_elements_qname)
		{
			this.var1_create_qname = var1_create_qname;
			this.var2_create_element_qname = var2_create_element_qname;
			this.var3_create_qname = var3_create_qname;
			this.var4_create_qname = var4_create_qname;
			this.var5_create_attribute_qname = var5_create_attribute_qname;
			this.var6_create_attribute_qname = var6_create_attribute_qname;
			this.var7_create_attribute_qname = var7_create_attribute_qname;
			this.var8_create_attribute_qname = var8_create_attribute_qname;
			this.var9_filter_elements_qname = var9_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{

			public Enumerator(seq266_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			private object current;
			private int pos = 0;
			private seq266_seq_ closure;
			private int state = 1;

			public int Position
			{
				get { return pos; }
			}

			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Yields four items; unlike seq255_join, the record part is a single element whose
			/// content comes from seq271_join, and case 4 ends the sequence in the same call.
			/// </summary>
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("TRP"));
							pos++;
							return true;
						case 2:
							this.state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							this.state = 4;
							// Header content is built by seq267_seq_ from the child name var4 and
							// the attributes var5 to var8.
							current = Core.CreateElement(closure.var3_create_qname, new seq267_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++;
							return true;
						case 4:
							this.state = 0;
							// var6 and var5 are passed in swapped order, the same swap seq255_join
							// makes for its record elements.
							current = Core.CreateElement(closure.var3_create_qname, new seq271_join(closure.var9_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname));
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

	private partial class seq267_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Header content for the TRP block: one child element name and four attribute nodes,
		/// passed in by seq266_seq_.
		/// </summary>
		private QName var1_create_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_create_attribute_qname;
		private IMFNode var4_create_attribute_qname;
		private IMFNode var5_create_attribute_qname;
		public seq267_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname)
		{
			this.var1_create_qname = var1_create_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_create_attribute_qname = var3_create_attribute_qname;
			this.var4_create_attribute_qname = var4_create_attribute_qname;
			this.var5_create_attribute_qname = var5_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{

			public Enumerator(seq267_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			private object current;
			private int pos = 0;
			private seq267_seq_ closure;
			/// <summary>
			/// Starts at case 1, like the other enumerators; Position reports how many items have
			/// been yielded.
			/// </summary>
			private int state = 1;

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
