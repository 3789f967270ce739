/*
 * Builds parts of an XML output tree as sequences that are stepped one item at a time. Each nested
 * class stores its inputs in fields, and its Enumerator runs an integer state machine whose
 * MoveNext yields one attribute, element or text item per call. seq3480_seq_ yields an attribute
 * with the text "80IA" and two elements of the same name. The first element holds the six fixed
 * rows of seq3481_seq_; the second holds rows that seq3488_join builds from filtered source nodes,
 * and both reuse the same six per-row attribute nodes in the same order. seq3479_seq_ yields two
 * attributes and a whole-number text read from a child of its current node.
 */
using System;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3479_seq_ : System.Collections.IEnumerable
		{
			// Inner class implements IEnumerator interface
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the latest MoveNext that returned true; it is left unchanged
				/// when MoveNext returns false.
				/// </summary>
				public System.Object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Yields exactly three items, one per call: the captured attribute node, a new
				/// attribute named by var2_create_qname, and a number as text. Each case stores its
				/// item, names the next state and returns true. Once state is 0, the while loop is
				/// skipped and false is returned.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
									this.current = closure.var1_create_attribute_qname;
								// pos counts the items yielded so far; it reads 3 after the last
								// item.
								this.pos++;
								return true;
							case 2:
								this.state = 3;
									// Core.Box wraps the literal "n" as the attribute's value
									// before CreateAttribute pairs it with the captured name.
									this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
									// Takes the first DonationElgAmt child of
									// closure.var3_current, reads its text and parses it as a
									// decimal. The value then passes through integer and unsigned
									// long types before the double is turned back into text, so no
									// fractional part reaches the output. For the text 250, every
									// conversion keeps the value 250.
									this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DonationElgAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								this.pos++;
								return true;
						}
					}
					// Reached only when state is already 0, after the third item or after Reset.
					return false;
				}

				/// <summary>
				/// MoveNext here opens no nested enumerators, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence: an attribute carrying "80IA", then two elements named by
		/// var2_create_qname whose bodies are seq3481_seq_ and seq3488_join. The constructor only
		/// stores its twelve arguments. Each GetEnumerator call reads them afresh.
		/// </summary>
		private class seq3480_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// var1 names the "80IA" attribute, var2 names both elements, and var3 names the row
			/// elements inside both of them.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// var4 goes first in every seq3481_seq_ row. var5 through var10 are the six per-row
			/// attributes, used in this order by both element bodies.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// Source nodes that seq3488_join filters. var12_create_qname is passed to the join as
			/// the name it hands to every row body.
			/// </summary>
			private System.Collections.IEnumerable var11_filter_elements_qname;
			private Altova.Types.QName var12_create_qname;

			/// <summary>
			/// Only copies arguments into fields; nothing is built until enumeration, and null
			/// arguments are stored as given.
			/// </summary>
			public seq3480_seq_(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, System.Collections.IEnumerable var11_filter_elements_qname, Altova.Types.QName var12_create_qname)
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
				this.var11_filter_elements_qname = var11_filter_elements_qname;
				this.var12_create_qname = var12_create_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Every call returns a new enumerator starting at state 1, so the sequence can be
				// walked more than once.
				return new seq3480_seq_.Enumerator(this);
			}

			// Inner class implements IEnumerator interface
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq3480_seq_ closure;
				/// <summary>
				/// State 1 produces the first item and 0 means finished; each case sets the state
				/// the next call resumes at.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Keeps a reference to the owning sequence, whose fields are read at each step.
				/// </summary>
				public Enumerator(seq3480_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets the finished state and a zero position, so MoveNext after Reset returns
				/// false and Position reads 0.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far, 1 after the first.
				/// </summary>
				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public System.Object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Three steps, one item per call. Every case here ends in a return, so the while
				/// loop never turns twice in one call.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
									// The attribute comes first, ahead of both elements.
									this.current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("80IA"));
								this.pos++;
								return true;
							case 2:
								this.state = 3;
									// First element: its body is the six rows of seq3481_seq_.
									// Arguments var3 to var10 move down one slot, so seq3480's
									// var3 becomes the row name, var4 the shared attribute and
									// var5 to var10 the six per-row attributes.
									this.current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_6.seq3481_seq_(closure.var3_create_qname, closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
									// Second element, with the same name as the first: its body
									// comes from seq3488_join over the var11 source. The join
									// takes var5 as its first-group attribute and var6 to var10
									// for groups 2 to 6. This matches the order the first
									// element's rows use, so the two elements line up group by
									// row.
									this.current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_6.seq3488_join(closure.var11_filter_elements_qname, closure.var3_create_qname, closure.var5_create_attribute_qname, closure.var12_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
								this.pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// MoveNext constructs the nested sequences and passes them to CreateElement
				/// without opening an enumerator over them, so nothing is held here.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Six row elements, all named var1_create_qname. Each row body is a three-item sequence
		/// built from the shared attribute var2 and one of var3 to var8.
		/// </summary>
		private class seq3481_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// var2 starts every row; var3 to var8 each appear in exactly one row, in field order.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;

			/// <summary>
			/// Stores the arguments; rows are built only while enumerating.
			/// </summary>
			public seq3481_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3481_seq_.Enumerator(this);
			}

			// Inner class implements IEnumerator interface
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq3481_seq_ closure;
				private int state = 1;

				public Enumerator(seq3481_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// After Reset, the state is finished, so no further rows come out.
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public System.Object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// States 1 to 6 each create one row and advance. After state 6 sets 0, the next
				/// call returns false. For example, the third call builds the row from seq3484_seq_
				/// with var2 and var5.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
									// Row 1: seq3482_seq_ yields var2, var3 and then the text
									// DeductProfUs80_IA_4_i.
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3482_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								this.pos++;
								return true;
							case 2:
								this.state = 3;
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3483_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								this.pos++;
								return true;
							case 3:
								this.state = 4;
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3484_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								this.pos++;
								return true;
							case 4:
								this.state = 5;
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3485_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								this.pos++;
								return true;
							case 5:
								this.state = 6;
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3486_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								this.pos++;
								return true;
							case 6:
								this.state = 0;
									// Last row: pairs var2 with var8 and ends in the text
									// TotSchedule80_IA; state 0 then ends the sequence.
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3487_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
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
		/// Body of the first row: two attribute nodes followed by the fixed text
		/// "DeductProfUs80_IA_4_i". The nodes are yielded as the stored references.
		/// </summary>
		private class seq3482_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3482_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3482_seq_.Enumerator(this);
			}

			// Inner class implements IEnumerator interface
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq3482_seq_ closure;
				/// <summary>
				/// Starts at state 1 so the first call yields the first attribute.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3482_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public System.Object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Fixed order, one item per call: attribute 1, attribute 2, then the text. A
				/// fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
									this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
									this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
									// Final item of this row body, after both attributes.
									this.current = "DeductProfUs80_IA_4_i";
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
		/// Same three-item shape as seq3482_seq_, ending with the text "DeductProfUs80_IA_4_ii"; it
		/// serves the second row of seq3481_seq_.
		/// </summary>
		private class seq3483_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3483_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3483_seq_.Enumerator(this);
			}

			// Inner class implements IEnumerator interface
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq3483_seq_ closure;
				private int state = 1;

				public Enumerator(seq3483_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Setting state 0 here makes any later MoveNext return false.
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public System.Object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// First call yields var1, second yields var2, third yields the text; the state
				/// then stays 0.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
									this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
									this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
									this.current = "DeductProfUs80_IA_4_ii";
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
		/// Third row body: two attributes then the text "DeductProfUs80_IA_4_iii".
		/// </summary>
		private class seq3484_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3484_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3484_seq_.Enumerator(this);
			}

			// Inner class implements IEnumerator interface
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq3484_seq_ closure;
				private int state = 1;

				public Enumerator(seq3484_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public System.Object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Three items in order, then false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
									this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
									this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
									this.current = "DeductProfUs80_IA_4_iii";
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
		/// Fourth row body: two attributes then the text "DeductProfUs80_IA_4_iv".
		/// </summary>
		private class seq3485_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3485_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3485_seq_.Enumerator(this);
			}

			// Inner class implements IEnumerator interface
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq3485_seq_ closure;
				private int state = 1;

				public Enumerator(seq3485_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public System.Object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Position reads 1, 2 and 3 after the three calls that return true.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
									this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
									this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
									this.current = "DeductProfUs80_IA_4_iv";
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
		/// Fifth row body: two attributes then the text "DeductProfUs80_IA_4_v".
		/// </summary>
		private class seq3486_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3486_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3486_seq_.Enumerator(this);
			}

			// Inner class implements IEnumerator interface
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq3486_seq_ closure;
				private int state = 1;

				public Enumerator(seq3486_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public System.Object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Same three steps as the other row bodies; only the final text differs.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
									this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
									this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
									this.current = "DeductProfUs80_IA_4_v";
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
		/// Sixth row body: two attributes then the text "TotSchedule80_IA", the last row of
		/// seq3481_seq_.
		/// </summary>
		private class seq3487_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3487_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3487_seq_.Enumerator(this);
			}

			// Inner class implements IEnumerator interface
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq3487_seq_ closure;
				private int state = 1;

				public Enumerator(seq3487_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public System.Object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Yields var1, var2, then the text, and then reports the end.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
									this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
									this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
									this.current = "TotSchedule80_IA";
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
		/// Builds up to six groups of row elements from one source. Group n filters the source with
		/// its own filter class (seq3489_filter, seq3491_filter and so on by odd numbers). It
		/// yields one element named var3_create_qname per passing node, with a body from the
		/// matching even-numbered seq class. Each body combines that group's attribute,
		/// var5_create_qname and the node.
		/// </summary>
		private class seq3488_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// The same source object is passed to Exists and to each of the six filters.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Attribute for group 1; var7, var9, var11, var13 and var15 serve groups 2 to 6 in
			/// that order.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Name passed to every group's row body along with the node.
			/// </summary>
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;

			public seq3488_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3488_join.Enumerator(this);
			}

			// Inner class implements IEnumerator interface
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq3488_join closure;
				/// <summary>
				/// One enumerator per group. It is created when its group starts and disposed and
				/// set to null when it runs out, so during normal progress at most one is open.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var14_filter;
				/// <summary>
				/// Starts at group 1's start state; states 2, 5, 7 and so on are never used.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3488_join closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public System.Object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// States come in threes, for example 1, 3 and 4 for the first group. The start
				/// state checks Exists and opens the filter, the loop state yields one element per
				/// filtered node, and the end state disposes it and moves to the next start state.
				/// States that yield nothing use break, which leaves only the switch, so the while
				/// loop runs the next state in the same call.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								// The loop state is assumed first; the check below sends control
								// to state 6, the start of group 2, if the source has no items.
								this.state = 3;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 6;
									break;
								}
								// Only nodes this filter yields become rows of group 1.
								this.var2_filter = new MappingMapToExcel_file_6.seq3489_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 3:
								if (!this.var2_filter.MoveNext())
								{
									this.state = 4;
									break;
								}
									// Row for one filtered node. The cast throws if the filter
									// yields an object that is not an IMFNode.
									this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq3490_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var2_filter.Current));
								this.pos++;
								return true;
							case 4:
								this.state = 6;
								// The exhausted filter is disposed and cleared here, so Dispose
								// later acts only on a filter still open.
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
									this.var2_filter = null;
								break;
							case 6:
								// Group 2 repeats the pattern with seq3491_filter and var7, using
								// states 6, 8 and 9.
								this.state = 8;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 11;
									break;
								}
								this.var6_filter = new MappingMapToExcel_file_6.seq3491_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 8:
								if (!this.var6_filter.MoveNext())
								{
									this.state = 9;
									break;
								}
									// Example: if filters 1 and 2 pass two and one nodes, the
									// first three calls yield two group-1 rows and then one
									// group-2 row before group 3 starts.
									this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq3492_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var6_filter.Current));
								this.pos++;
								return true;
							case 9:
								this.state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter);
									this.var6_filter = null;
								break;
							case 11:
								// Group 3: seq3493_filter with var9, using states 11, 13 and 14.
								this.state = 13;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 16;
									break;
								}
								this.var8_filter = new MappingMapToExcel_file_6.seq3493_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 13:
								if (!this.var8_filter.MoveNext())
								{
									this.state = 14;
									break;
								}
									this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq3494_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var8_filter.Current));
								this.pos++;
								return true;
							case 14:
								this.state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter);
									this.var8_filter = null;
								break;
							case 16:
								// Group 4: seq3495_filter with var11, using states 16, 18 and 19.
								this.state = 18;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 21;
									break;
								}
								this.var10_filter = new MappingMapToExcel_file_6.seq3495_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 18:
								if (!this.var10_filter.MoveNext())
								{
									this.state = 19;
									break;
								}
									this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq3496_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var10_filter.Current));
								this.pos++;
								return true;
							case 19:
								this.state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(this.var10_filter);
									this.var10_filter = null;
								break;
							case 21:
								// Group 5: seq3497_filter with var13, using states 21, 23 and 24.
								this.state = 23;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 26;
									break;
								}
								this.var12_filter = new MappingMapToExcel_file_6.seq3497_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 23:
								if (!this.var12_filter.MoveNext())
								{
									this.state = 24;
									break;
								}
									this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq3498_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var12_filter.Current));
								this.pos++;
								return true;
							case 24:
								this.state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(this.var12_filter);
									this.var12_filter = null;
								break;
							case 26:
								// Group 6 is last. With no source items, it sets state 0 and
								// returns false at once, since there is no next group to jump to.
								this.state = 28;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 0;
									return false;
								}
								this.var14_filter = new MappingMapToExcel_file_6.seq3499_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 28:
								if (!this.var14_filter.MoveNext())
								{
									this.state = 29;
									break;
								}
									this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq3500_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var14_filter.Current));
								this.pos++;
								return true;
							case 29:
								// After the last filter runs out the enumerator is finished, and
								// later calls skip the loop and return false.
								this.state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var14_filter);
									this.var14_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Disposes and nulls all six filter fields, covering a stop in the middle of a
				/// group. Fields of groups already finished were nulled on the way, and fields of
				/// groups not yet started were never set.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter);
						this.var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter);
						this.var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var10_filter);
						this.var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var12_filter);
						this.var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var14_filter);
						this.var14_filter = null;
				}
			}
		}

		private partial class seq3489_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source nodes this filter reads.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3489_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Every call gives a new enumerator with its own position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3489_filter.Enumerator(this);
			}

			// Inner class implements IEnumerator interface
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq3489_filter closure;
				/// <summary>
				/// Enumerator kept in a field so it persists between MoveNext calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at state 1 like the other enumerators here.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3489_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Finished state and zero position, as in the other enumerators.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Count of items yielded so far.
				/// </summary>
				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public System.Object Current
				{
					get
					{
						return this.current;
					}
				}
			}
		}

	}

}
