/*
 * Lazily produces, one item per MoveNext, the ordered child items (attribute nodes, nodes passed
 * in, label strings and number strings) that the enclosing mapping hands to CreateElement to build
 * output for the "10B", "10BA" and "80IA" parts. Each IEnumerable stores what its constructor
 * received, and every GetEnumerator call returns a new Enumerator whose integer state chooses the
 * next item, so enumerating twice builds the items twice. The join enumerators follow a chain of
 * FilterElements and First lookups from a context node down to DedFromUndertaking elements, and
 * emit one row element per match. Each match goes to a seq_ class that rewrites its text as a
 * whole-number string. seq3270_filter keeps only ITR5 elements that have a Schedule10BA child.
 * Enumerators that open an inner enumerator dispose of it when they run out, and again in Dispose.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 :  Altova.TraceProvider
	{
		private partial class seq3267_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				#region IEnumerator Members

				/// <summary>
				/// Runs one step per call. States 1 to 3 each yield one fixed item. State 4 builds
				/// the lookup enumerator and falls into state 5, which yields one row per
				/// DedFromUndertaking match. State 6 releases the lookup and ends the sequence.
				/// Once state is 0 the loop is skipped and the call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The next state is stored before returning, so the following
								// MoveNext resumes at the second item. pos counts the items handed
								// out, so Position is 1 after this item.
								state = 2;
								// Attribute named by the captured QName, carrying the code "10B".
								// The seq3271 join yields "10BA" in the same place, and seq3274
								// yields "80IA".
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("10B"));
								pos++;
								return true;
							case 2:
								state = 3;
								// Yielded as the node object that was passed in; nothing here
								// changes it.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// Heading row: an outer element wrapping one inner element whose
								// content comes from seq3268_seq_, which is two attribute nodes
								// followed by the label text.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3268_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname))));
								pos++;
								return true;
							case 4:
								state = 5;
								// Each First takes only the first match at its level. So only the
								// first Schedule10B, its first DeductEOU and that one's first
								// DedUs10Detail under var7_current are searched, while every
								// DedFromUndertaking under that DedUs10Detail is enumerated. The
								// enumerator is kept in a field because it must survive between
								// MoveNext calls.
								var8_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedFromUndertaking", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedUs10Detail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductEOU", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10B", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var7_current))))))).GetEnumerator();
								// Falls straight into the loop state, so the first match, if there
								// is one, is yielded in this same call.
								goto case 5;
							case 5:
								// When there are no matches, or all have been used, control goes
								// to the cleanup state. With zero DedFromUndertaking elements the
								// sequence ends after its three fixed items.
								if (var8_filter_elements_qname.MoveNext() == false) goto case 6;
								// Per-match row with the same outer and inner element names as the
								// heading row. Its content comes from seq3269_seq_: var6, an
								// attribute made from var9 with value "n", and the number read
								// from the matched node. State stays 5, so the next call tries the
								// next match.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3269_seq_(closure.var6_create_attribute_qname, closure.var9_create_qname, (Altova.Mapforce.IMFNode)var8_filter_elements_qname.Current))));
								pos++;
								return true;
							case 6:
								// State 0 is set before disposing, so any later MoveNext returns
								// false without touching the released enumerator.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
								// Clearing the field means a later Dispose call finds no
								// enumerator here to release again.
								var8_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the lookup enumerator when the caller stops before state 6 has run.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
					var8_filter_elements_qname = null;
				}
				#endregion
			}
		}
		/// <summary>
		/// Content for a heading row: yields its two attribute nodes in constructor order, then the
		/// plain string "DedFromUndertaking".
		/// </summary>
		private class seq3268_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3268_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3268_seq_ self;
				/// <summary>
				/// Starts at 1, the first item; 0 means the sequence is finished.
				/// </summary>
				int state = 1;
				public Enumerator(seq3268_seq_ self)
				{
					this.self = self;
				}
				#region IEnumerator Members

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
				/// Three items in a fixed order, one per call; the fourth call finds state 0 and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The node given to the constructor is yielded as it is, so
								// sequences built with the same node yield the same object.
								current = self.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = self.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// A string, not a node, is the third item; it serves as the row's
								// label text.
								current = "DedFromUndertaking";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				#endregion
			}
		}
		/// <summary>
		/// Content for one per-match row: a shared attribute node, an attribute whose value is "n",
		/// and the matched node's value rewritten as a number string.
		/// </summary>
		private class seq3269_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The matched DedFromUndertaking element; only its string value is read, and only in
			/// the last state.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3269_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3269_seq_ self;
				int state = 1;
				public Enumerator(seq3269_seq_ self)
				{
					this.self = self;
				}
				#region IEnumerator Members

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
				/// Yields exactly three items; the number conversion runs only when the third item
				/// is requested.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = self.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Built anew on each enumeration from the captured QName, unlike
								// the first item, which is a node passed in.
								current = Altova.Functions.Core.CreateAttribute(self.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the node text, parses it as a decimal, then converts it to
								// an integer, to ulong, back to decimal, to double and finally to
								// a string. Because the value passes through integer types, no
								// fractional part reaches the output. For text "2500" every stage
								// holds 2500, and the result is the string form of the double
								// 2500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(self.var3_current)))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				#endregion
			}
		}
		/// <summary>
		/// From the first item of the input, takes every ITR5 child in the ITR5 namespace and
		/// yields only those that have at least one Schedule10BA child.
		/// </summary>
		private class seq3270_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only its first item is used, through First, when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3270_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3270_filter self;
				/// <summary>
				/// Live enumerator over the ITR5 candidates, kept across calls. It is null before
				/// the first MoveNext and after the end.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq3270_filter self)
				{
					this.self = self;
				}
				#region IEnumerator Members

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
								// Evaluated on the first MoveNext only, not when the filter is
								// constructed or when GetEnumerator is called.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(self.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								// Staying in state 2 means the next call resumes with the next
								// ITR5 candidate.
								state = 2;
								if (var2_filter_elements_qname.MoveNext() == false)
								{
									state = 3;
									goto case 3;
								}
								// A candidate without Schedule10BA is skipped by jumping back to
								// state 2 within the same call, so one MoveNext can pass over
								// several elements. For example, with ITR5 children A (no
								// Schedule10BA) and B (has one), the first call skips A and yields
								// B, and the second call ends the sequence.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10BA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) == false)
								{
									state = 2;
									goto case 2;
								}
								// The ITR5 element itself is yielded, not its Schedule10BA child.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								// The end state disposes of the enumerator and clears the field,
								// so later calls return false without using it.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers a caller that stops before the filter has used up its input.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
		/// <summary>
		/// Same shape as the seq3267 join, but for the code "10BA". It yields the code attribute, a
		/// node passed in, a heading row, then one row per DedFromUndertaking under Schedule10BA,
		/// DeductHandWoodArt and DedUs10Detail.
		/// </summary>
		private class seq3271_join : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// Context node that the lookup in state 4 starts from.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_current;
			/// <summary>
			/// QName of the attribute whose value is "n" in every per-match row.
			/// </summary>
			private Altova.Types.QName var9_create_qname;
			public seq3271_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_current, Altova.Types.QName var9_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_current = var7_current;
				this.var9_create_qname = var9_create_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3271_join self;
				/// <summary>
				/// Enumerator over the DedFromUndertaking matches. It is created in state 4 and
				/// released in state 6 or in Dispose.
				/// </summary>
				IEnumerator var8_filter_elements_qname;
				int state = 1;
				public Enumerator(seq3271_join self)
				{
					this.self = self;
				}
				#region IEnumerator Members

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
				/// States 1 to 3 yield fixed items. State 4 opens the lookup and falls into state
				/// 5, which yields one row per match, and state 6 releases the lookup and ends.
				/// With no matches the caller sees exactly three items.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = Altova.Functions.Core.CreateAttribute(self.var1_create_qname, Altova.Functions.Core.Box("10BA"));
								pos++;
								return true;
							case 2:
								state = 3;
								current = self.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// Heading row whose inner element content is seq3272_seq_: two
								// attribute nodes and the text "DedFromUndertaking".
								current = Altova.Functions.Core.CreateElement(self.var3_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(self.var4_create_qname, new seq3272_seq_(self.var5_create_attribute_qname, self.var6_create_attribute_qname))));
								pos++;
								return true;
							case 4:
								state = 5;
								// Uses First at every level except the last: the first
								// Schedule10BA under var7_current, its first DeductHandWoodArt,
								// that one's first DedUs10Detail, then every DedFromUndertaking
								// under it.
								var8_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedFromUndertaking", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedUs10Detail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductHandWoodArt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10BA", "http://incometaxindiaefiling.gov.in/Corpmaster"), self.var7_current))))))).GetEnumerator();
								goto case 5;
							case 5:
								if (var8_filter_elements_qname.MoveNext() == false) goto case 6;
								// Per-match row built with seq3273_seq_. var5 is used only by the
								// heading row, while var6 appears in both row kinds.
								current = Altova.Functions.Core.CreateElement(self.var3_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(self.var4_create_qname, new seq3273_seq_(self.var6_create_attribute_qname, self.var9_create_qname, (Altova.Mapforce.IMFNode)var8_filter_elements_qname.Current))));
								pos++;
								return true;
							case 6:
								// Ends before disposing, so repeated MoveNext calls return false
								// without reaching the released enumerator.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
								var8_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the lookup when enumeration is abandoned part way through the
					// matches.
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
					var8_filter_elements_qname = null;
				}
				#endregion
			}
		}
		/// <summary>
		/// Content for the 10BA heading row, the same as seq3268_seq_: two attribute nodes, then
		/// the label text.
		/// </summary>
		private class seq3272_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3272_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3272_seq_ self;
				int state = 1;
				public Enumerator(seq3272_seq_ self)
				{
					this.self = self;
				}
				#region IEnumerator Members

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
				/// Fixed three-item sequence; the order is first attribute, second attribute,
				/// label.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = self.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = self.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "DedFromUndertaking";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				#endregion
			}
		}
		/// <summary>
		/// Per-match content for 10BA rows, the same as seq3269_seq_: a shared attribute, an "n"
		/// attribute and the matched value as a whole-number string.
		/// </summary>
		private class seq3273_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3273_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3273_seq_ self;
				int state = 1;
				public Enumerator(seq3273_seq_ self)
				{
					this.self = self;
				}
				#region IEnumerator Members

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
								current = self.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(self.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same conversion chain as in seq3269_seq_. For text "12.0", the
								// decimal 12.0 becomes the integer 12 and comes out as the string
								// form of the double 12.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(self.var3_current)))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				#endregion
			}
		}
		/// <summary>
		/// Items for the "80IA" code: the code attribute, a node passed in, one element holding six
		/// fixed rows from seq3275_seq_, and one element whose content comes from seq3282_join.
		/// </summary>
		private class seq3274_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// var5 is passed only to seq3275_seq_; var6 to var11 go to both seq3275_seq_ and
			/// seq3282_join.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			/// <summary>
			/// Not enumerated here; it is passed unchanged to seq3282_join in the last state.
			/// </summary>
			private System.Collections.IEnumerable var12_filter_elements_qname;
			private Altova.Types.QName var13_create_qname;
			public seq3274_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, System.Collections.IEnumerable var12_filter_elements_qname, Altova.Types.QName var13_create_qname)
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
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_filter_elements_qname = var12_filter_elements_qname;
				this.var13_create_qname = var13_create_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3274_seq_ self;
				int state = 1;
				public Enumerator(seq3274_seq_ self)
				{
					this.self = self;
				}
				#region IEnumerator Members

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
				/// Four states, each yielding one item. There is no inner loop, so the item count
				/// is always four.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = Altova.Functions.Core.CreateAttribute(self.var1_create_qname, Altova.Functions.Core.Box("80IA"));
								pos++;
								return true;
							case 2:
								state = 3;
								current = self.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// Both element items are named by var3. Here the content sequence
								// goes to CreateElement directly, without the Box wrapping used by
								// the join heading rows.
								current = Altova.Functions.Core.CreateElement(self.var3_create_qname, new seq3275_seq_(self.var4_create_qname, self.var5_create_attribute_qname, self.var6_create_attribute_qname, self.var7_create_attribute_qname, self.var8_create_attribute_qname, self.var9_create_attribute_qname, self.var10_create_attribute_qname, self.var11_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 0;
								// Second var3 element, whose content is seq3282_join over var12
								// with var4, var6, var13 and var7 to var11. var5 is left out of
								// this call.
								current = Altova.Functions.Core.CreateElement(self.var3_create_qname, new seq3282_join(self.var12_filter_elements_qname, self.var4_create_qname, self.var6_create_attribute_qname, self.var13_create_qname, self.var7_create_attribute_qname, self.var8_create_attribute_qname, self.var9_create_attribute_qname, self.var10_create_attribute_qname, self.var11_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				#endregion
			}
		}
		/// <summary>
		/// Six rows, each an element named var1 holding the shared attribute var2, a different
		/// second attribute (var3 to var8) and a fixed label from seq3276 to seq3281.
		/// </summary>
		private class seq3275_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			public seq3275_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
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
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3275_seq_ self;
				int state = 1;
				public Enumerator(seq3275_seq_ self)
				{
					this.self = self;
				}
				#region IEnumerator Members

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
				/// Yields rows in the fixed order seq3276 through seq3281. Each row's content
				/// object is created only when its state is reached.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First row: var3 paired with the label "DeductProfUs80_IA_4_i".
								current = Altova.Functions.Core.CreateElement(self.var1_create_qname, new seq3276_seq_(self.var2_create_attribute_qname, self.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								// Second row, with var4 and the label "DeductProfUs80_IA_4_ii".
								// The later rows follow the same pattern with var5 to var8.
								current = Altova.Functions.Core.CreateElement(self.var1_create_qname, new seq3277_seq_(self.var2_create_attribute_qname, self.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(self.var1_create_qname, new seq3278_seq_(self.var2_create_attribute_qname, self.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(self.var1_create_qname, new seq3279_seq_(self.var2_create_attribute_qname, self.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(self.var1_create_qname, new seq3280_seq_(self.var2_create_attribute_qname, self.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 0;
								current = Altova.Functions.Core.CreateElement(self.var1_create_qname, new seq3281_seq_(self.var2_create_attribute_qname, self.var8_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				#endregion
			}
		}
		/// <summary>
		/// Content for the first six-row entry: two attribute nodes, then the label string.
		/// </summary>
		private class seq3276_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3276_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3276_seq_ self;
				int state = 1;
				public Enumerator(seq3276_seq_ self)
				{
					this.self = self;
				}
				#region IEnumerator Members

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
				/// Three items per pass: var1, var2, then the label.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = self.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = self.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "DeductProfUs80_IA_4_i";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				#endregion
			}
		}
		/// <summary>
		/// Content for the second six-row entry, with the same shape and its own label string.
		/// </summary>
		private class seq3277_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3277_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3277_seq_ self;
				int state = 1;
				public Enumerator(seq3277_seq_ self)
				{
					this.self = self;
				}
				#region IEnumerator Members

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
				/// Same three-step order as seq3276_seq_; only the label text differs.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = self.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = self.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "DeductProfUs80_IA_4_ii";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				#endregion
			}
		}
		private partial class seq3278_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the pair passed in by seq3275_seq_'s third row: the shared attribute var2 and
			/// that row's var5.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3278_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new Enumerator bound to this instance, so separate passes do not share
			/// position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
