/*
 * Builds parts of an output XML tree on demand from an input document, using small enumerable
 * classes whose enumerators are hand-written state machines driven by an integer state, where 0
 * means finished. Filter classes take the first node of a source sequence and yield those of its
 * ITR6 child elements that contain at least one ScheduleESR child. Sequence classes yield a fixed
 * run of items: prepared attributes, then an amount read as text along a
 * ScheduleESR/DeductionUs35/Section35_... path. seq2190_seq_ emits an element whose content is a
 * seq2191_join, which makes three filter passes over one source and wraps each match in a new
 * element filled by a sequence class.
 */
namespace XmlToDataSet
{
	using System.Xml.Schema;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data.Odbc;
	using System.Data.OleDb;
	using System.Data.SqlClient;


	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		partial class seq2184_filter : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Walks the ITR6 children of the first source node and yields only those holding a
				/// ScheduleESR child. Each call resumes in the state left by the previous call, and
				/// pos counts the nodes yielded so far.
				/// </summary>
				public bool MoveNext()
				{

					while (this.state != 0)
					{
						switch(this.state)
						{

						case 1:
							this.state = 2;

							// State 1 runs only once: only the first node of the source sequence
							// is used, so any further nodes in it are ignored here.
							this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							break;

						case 2:
							// The inner enumerator keeps its place between calls, so returning
							// from inside this loop lets the next MoveNext carry on with the
							// following ITR6 child rather than starting again.
							while (this.var2_filter_elements_qname.MoveNext())
							{
								// The test is Exists, so an ITR6 node passes whether it has one
								// ScheduleESR child or several; the node itself is yielded, not
								// its ScheduleESR child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
								{
									this.current = this.var2_filter_elements_qname.Current;
									this.pos++;

									return true;
								}
							}
							// Falling through to state 3 rather than returning here lets that
							// state release the inner enumerator before signalling the end.
							this.state = 3;
							break;

						case 3:
							this.state = 0;


							// The field is nulled after release so that a later Dispose call does
							// not release the same enumerator a second time.
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;

							return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Lets a caller that stops early release the inner ITR6 enumerator, which
				/// otherwise is released only when state 3 is reached.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// Yields three items in a fixed order: the attribute node passed in, a new attribute with
		/// value "n" named by the passed QName, and the AmtDebPL amount under Section35_1_ii as a
		/// string.
		/// </summary>
		class seq2185_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node created by the caller and yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the ScheduleESR path of the third item is resolved.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;


			public seq2185_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// A new Enumerator is created on each call, so the sequence can be walked again from
			/// the start through a fresh GetEnumerator.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2185_seq_ closure;

				/// <summary>
				/// State 1 is the entry state; states 1 to 3 each yield one item, and 0 ends the
				/// sequence.
				/// </summary>
				int state = 1;


				public Enumerator(seq2185_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Reset sets state 0, the finishing state, so a MoveNext after Reset returns false
				/// and does not restart the sequence; a restart needs a new enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }

				/// <summary>
				/// Each case sets the next state before returning, so the three items come out one
				/// per call and the fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{

					while (this.state != 0)
					{
						switch(this.state)
						{

						case 1:
							this.state = 2;

							// The node is handed on as received; no copy is made here.
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;

						case 2:
							this.state = 3;

							// The name comes from the caller and only the value is fixed, so every
							// instance of this class produces the same "n" value under whatever
							// name it was given.
							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							this.pos++;
							return true;

						case 3:
							this.state = 0;

							// Follows the first ScheduleESR, DeductionUs35, Section35_1_ii,
							// DeductUs35 and AmtDebPL element at each level, then converts the
							// text to decimal, to integer, to unsigned 64-bit, back to decimal, to
							// double and to string. Because of the integer step, a text such as
							// 1500.75 leaves it as a whole number before being formatted. Empty
							// paths, negative amounts and non-numeric text are handled by these
							// helper conversions.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDebPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_ii", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
							this.pos++;
							return true;

						}

					}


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
		/// Same ITR6 filter as seq2184_filter: the first source node's ITR6 children that contain a
		/// ScheduleESR child.
		/// </summary>
		class seq2186_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;


			public seq2186_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2186_filter closure;

				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;


				public Enumerator(seq2186_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }

				public bool MoveNext()
				{

					while (this.state != 0)
					{
						switch(this.state)
						{

						case 1:
							this.state = 2;

							// Only the first node of the source is used, so the source must yield
							// its document or parent node first.
							this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							break;

						case 2:
							// Returning inside the loop keeps the inner enumerator positioned on
							// the matched node for the next call.
							while (this.var2_filter_elements_qname.MoveNext())
							{
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
								{
									this.current = this.var2_filter_elements_qname.Current;
									this.pos++;

									return true;
								}
							}
							this.state = 3;
							break;

						case 3:
							this.state = 0;


							// Released and nulled so that the later Dispose does no second
							// release.
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;

							return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// Same three-item layout as seq2185_seq_, but the third item reads the AmtUs35Allowable
		/// amount under Section35_1_ii.
		/// </summary>
		class seq2187_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;


			public seq2187_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2187_seq_ closure;

				int state = 1;


				public Enumerator(seq2187_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }

				public bool MoveNext()
				{

					while (this.state != 0)
					{
						switch(this.state)
						{

						case 1:
							this.state = 2;

							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;

						case 2:
							this.state = 3;

							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							this.pos++;
							return true;

						case 3:
							this.state = 0;

							// Path ScheduleESR, DeductionUs35, Section35_1_ii, DeductUs35,
							// AmtUs35Allowable, taking the first match at each level, then the
							// same decimal-integer-unsigned-double-string chain, which leaves only
							// the whole part.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs35Allowable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_ii", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
							this.pos++;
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
		/// Same ITR6 filter as seq2184_filter and seq2186_filter, with its own copy of the state
		/// machine.
		/// </summary>
		class seq2188_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;


			public seq2188_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2188_filter closure;

				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;


				public Enumerator(seq2188_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }

				public bool MoveNext()
				{

					while (this.state != 0)
					{
						switch(this.state)
						{

						case 1:
							this.state = 2;

							// Sets up the walk over the ITR6 children of the first source node;
							// the while loop in state 2 does the filtering.
							this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							break;

						case 2:
							while (this.var2_filter_elements_qname.MoveNext())
							{
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
								{
									this.current = this.var2_filter_elements_qname.Current;
									this.pos++;

									return true;
								}
							}
							this.state = 3;
							break;

						case 3:
							this.state = 0;


							// The end of the walk releases the inner enumerator before returning
							// false.
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;

							return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// Same three-item layout as seq2185_seq_, but the third item reads the ExcessAmtOverDebPL
		/// amount under Section35_1_ii.
		/// </summary>
		class seq2189_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;


			public seq2189_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2189_seq_ closure;

				int state = 1;


				public Enumerator(seq2189_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }

				public bool MoveNext()
				{

					while (this.state != 0)
					{
						switch(this.state)
						{

						case 1:
							this.state = 2;

							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;

						case 2:
							this.state = 3;

							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							this.pos++;
							return true;

						case 3:
							this.state = 0;

							// Path ScheduleESR, DeductionUs35, Section35_1_ii, DeductUs35,
							// ExcessAmtOverDebPL, first match at each level, then the same
							// conversion chain down to a whole-number string.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExcessAmtOverDebPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_ii", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
							this.pos++;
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
		/// Yields three items: an attribute with value "Section35_1_iii", an element node the
		/// caller built, and a new element whose children come from a seq2191_join over the
		/// remaining captured values.
		/// </summary>
		class seq2190_seq_ : System.Collections.IEnumerable
		{
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_element_qname;
			Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Source sequence that is passed on to seq2191_join and from there to its filter
			/// passes.
			/// </summary>
			System.Collections.IEnumerable var4_filter_elements_qname;
			Altova.Types.QName var5_create_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Types.QName var7_create_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;


			/// <summary>
			/// Stores nine values; only the first three are used here directly, and the other six
			/// are passed on as they are to seq2191_join.
			/// </summary>
			public seq2190_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, System.Collections.IEnumerable var4_filter_elements_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2190_seq_ closure;

				int state = 1;


				public Enumerator(seq2190_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }

				public bool MoveNext()
				{

					while (this.state != 0)
					{
						switch(this.state)
						{

						case 1:
							this.state = 2;

							// Only the value is fixed here; the attribute name is the
							// var1_create_qname given by the caller.
							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var1_create_qname, Altova.Functions.Core.Box("Section35_1_iii"));
							this.pos++;
							return true;

						case 2:
							this.state = 3;

							// The element is built by the caller and is yielded as it was
							// received.
							this.current = this.closure.var2_create_element_qname;
							this.pos++;
							return true;

						case 3:
							this.state = 0;

							// The join is created but not walked here; its content is pulled only
							// when CreateElement enumerates it. The argument order matters: var4
							// becomes the join's source, var6, var8 and var9 its three attribute
							// nodes, and var5 and var7 its two names.
							this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq2191_join(this.closure.var4_filter_elements_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname));
							this.pos++;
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
		/// Concatenates three passes over one source sequence, each yielding one element per ITR6
		/// node that has a ScheduleESR child. The passes use the attribute nodes var4, var7 and
		/// var9 in that order, each paired with the name var5, and every element produced is named
		/// var3.
		/// </summary>
		class seq2191_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Read by all three passes, so it must be an enumerable that can be walked more than
			/// once.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			Altova.Types.QName var3_create_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;

			Altova.Types.QName var5_create_qname;

			Altova.Mapforce.IMFNode var7_create_attribute_qname;

			Altova.Mapforce.IMFNode var9_create_attribute_qname;


			public seq2191_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;

				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;

				this.var5_create_qname = var5_create_qname;

				this.var7_create_attribute_qname = var7_create_attribute_qname;

				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				seq2191_join closure;
				/// <summary>
				/// One inner enumerator per pass; each is released and nulled when its pass ends,
				/// before the next pass begins.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				System.Collections.IEnumerator var6_filter;
				System.Collections.IEnumerator var8_filter;

				/// <summary>
				/// The states come in groups 1-4, 6-9 and 11-14; the numbers 2, 5, 7, 10 and 12 are
				/// never set.
				/// </summary>
				int state = 1;
				object current;
				int pos;

				public Enumerator(seq2191_join closure) { this.closure = closure; }
				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }

				/// <summary>
				/// Runs each pass fully, from its first to its last matched ITR6 node, before
				/// starting the next, so the output holds all pass-one elements, then all pass-two
				/// elements, then all pass-three elements.
				/// </summary>
				public bool MoveNext()
				{

					while (this.state != 0)
					{
						switch(this.state)
						{

						case 1:
							this.state = 3;

							// The check is on the source sequence itself: an empty source skips
							// straight to the next pass without creating a filter.
							if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
								this.state = 6;
								break;
							}

							// Even with a non-empty source, this filter may still yield nothing,
							// in which case state 3 moves on to state 4 at once.
							this.var2_filter = new seq2192_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;

						case 3:
							if(!this.var2_filter.MoveNext()) {
								this.state = 4;
								break;
							}
							// Each matched ITR6 node is the context from which the sequence class
							// reads its amount.
							this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq2193_seq_(this.closure.var4_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var2_filter.Current));
							this.pos++;
							return true;

						case 4:
							this.state = 6;


							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
							break;

						// Pass two repeats the empty-source check because each pass is entered
						// separately.
						case 6:
							this.state = 8;

							if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
								this.state = 11;
								break;
							}

							this.var6_filter = new seq2194_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;

						case 8:
							if(!this.var6_filter.MoveNext()) {
								this.state = 9;
								break;
							}
							// Same element name as pass one; only the attribute node and the
							// sequence class differ.
							this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq2195_seq_(this.closure.var7_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var6_filter.Current));
							this.pos++;
							return true;

						case 9:
							this.state = 11;


							Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter); this.var6_filter = null;
							break;

						// On the last pass an empty source ends the whole join at once, since no
						// pass follows.
						case 11:
							this.state = 13;

							if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
								this.state = 0;
								return false;
							}

							this.var8_filter = new seq2196_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;

						// When this filter has no more matches, state 14 releases it and ends the
						// join.
						case 13:
							if(!this.var8_filter.MoveNext()) {
								this.state = 14;
								break;
							}
							// Third pass, using the attribute node var9 with the same name var5 as
							// the earlier passes.
							this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq2197_seq_(this.closure.var9_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var8_filter.Current));
							this.pos++;
							return true;

						case 14:
							this.state = 0;


							Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter); this.var8_filter = null;

							return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Releases all three filter enumerators so that a join stopped early still frees
				/// whichever one is open; the fields of passes that have already ended are null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter); this.var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter); this.var8_filter = null;
				}

			}

		}

		/// <summary>
		/// Same ITR6 filter as seq2184_filter; it is used as the source of pass one in
		/// seq2191_join.
		/// </summary>
		class seq2192_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;


			public seq2192_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2192_filter closure;

				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;


				public Enumerator(seq2192_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }

				public bool MoveNext()
				{

					while (this.state != 0)
					{
						switch(this.state)
						{

						case 1:
							this.state = 2;

							// Only the first node of the join's source is searched for ITR6
							// children.
							this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							break;

						case 2:
							while (this.var2_filter_elements_qname.MoveNext())
							{
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
								{
									this.current = this.var2_filter_elements_qname.Current;
									this.pos++;

									return true;
								}
							}
							this.state = 3;
							break;

						case 3:
							this.state = 0;


							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;

							return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// Same three-item layout as seq2185_seq_, but the amount is AmtDebPL under
		/// Section35_1_iii; it fills each element made by pass one of seq2191_join.
		/// </summary>
		class seq2193_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;


			public seq2193_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2193_seq_ closure;

				int state = 1;


				public Enumerator(seq2193_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }

				public bool MoveNext()
				{

					while (this.state != 0)
					{
						switch(this.state)
						{

						case 1:
							this.state = 2;

							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;

						case 2:
							this.state = 3;

							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							this.pos++;
							return true;

						case 3:
							this.state = 0;

							// Path ScheduleESR, DeductionUs35, Section35_1_iii, DeductUs35,
							// AmtDebPL, first match at each level, resolved from the ITR6 node
							// matched by seq2192_filter. The same conversion chain keeps only the
							// whole part of the amount.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDebPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_iii", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
							this.pos++;
							return true;

						}

					}


					return false;
				}

				/// <summary>
				/// Nothing to release, because the three items are produced directly and no inner
				/// enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

	}
}
