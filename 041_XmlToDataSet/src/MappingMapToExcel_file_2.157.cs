/*
 * Builds, lazily, the XML nodes for one part of an output tree from an income-tax return document.
 * Each private class wraps a fixed list of values and hands out a fresh enumerator; that
 * enumerator's MoveNext steps through an integer state field, yielding one child on each call and
 * stopping when state reaches 0. The sequences nest: seq1740_join yields a header attribute, a
 * given element, a row element built from seq1741_seq_, and then one row element per
 * DetailsOfAccntsHvngSigningAuth entry found under ScheduleFA. seq1735_seq_ yields four elements
 * whose child sequences are seq1736 to seq1739. Nothing is built until a caller enumerates, and
 * each new enumeration calls the element and attribute factories again.
 */
using System;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		#region Generated Code - Variable and Parameter Wrappers

		#region Sequence Wrapper for 4 items

		private partial class seq1733_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Yields the four element nodes held by the closure in a fixed order: var1, var2,
				/// var3, then var4. Position rises from 1 to 4, and once state is 0 every later
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_element_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								++pos;
								return true;
							case 3:
								state = 4;
								current = closure.var3_create_element_qname;
								++pos;
								return true;
							case 4:
								state = 0;
								current = closure.var4_create_element_qname;
								++pos;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// The four items are already-built nodes held by the closure, so there is nothing
				/// for Dispose to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		#endregion

		#region Sequence Wrapper for filter

		/// <summary>
		/// Lazy filter over the ITR2 children of the first node in the wrapped sequence. It yields
		/// only those children that have at least one ScheduleFA child. For example, if there are
		/// three ITR2 children and only the second lacks ScheduleFA, it yields the first and third,
		/// and Position reads 1 and then 2.
		/// </summary>
		private class seq1734_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The argument is only stored here; it is first read when MoveNext runs case 1.
			/// </summary>
			internal seq1734_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region Implementation of IEnumerable

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// State 1 opens the child iterator, state 2 tests one child per pass, state 3
				/// disposes and ends, and state 0 means finished.
				/// </summary>
				private int state = 1;
				private seq1734_filter closure;
				private object current;
				/// <summary>
				/// Counts the items handed out so far, so after the first successful MoveNext it
				/// reads 1.
				/// </summary>
				private int pos = 0;

				public Enumerator(seq1734_filter closure)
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
				/// Iterator over the ITR2 children. It stays open between MoveNext calls and is
				/// released by state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Only the first node of the wrapped sequence is searched, so any
								// later nodes in it are ignored.
								var2_filter_elements_qname = ((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))))).GetEnumerator();
								continue;
							}
							case 2:
							{
								// State stays 2 so that a rejected child loops back here for the
								// next one without returning to the caller.
								state = 2;
								if (!(var2_filter_elements_qname.MoveNext()))
								{
									state = 3;
									continue;
								}
								// A child with no ScheduleFA element is skipped without counting
								// toward Position.
								if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))
								{
									state = 2;
									continue;
								}
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
							case 3:
							{
								// Once the children run out, the iterator is disposed and nulled,
								// so a repeated Dispose call passes null to MFEnumerator.Dispose.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Covers a caller that stops before the end; the field is null again after this,
				/// matching the state the normal finish leaves.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			#endregion

			System.Collections.IEnumerable var1_filter_elements_qname;
		}

		#endregion

		#region Sequence Wrapper for 8 items

		/// <summary>
		/// Yields four elements, all named by var1_create_qname, in a fixed order. Their children
		/// come from seq1736 to seq1739, which read CountryName, CountryCode, NatureOfAsset and
		/// TotalInvestment from the node var4_current. The first three share var3 as their second
		/// attribute node, while the fourth gets var7 and a new attribute named by var8.
		/// </summary>
		private class seq1735_seq_ : System.Collections.IEnumerable
		{
			internal seq1735_seq_(
				Altova.Types.QName var1_create_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname,
				Altova.Mapforce.IMFNode var3_create_attribute_qname,
				Altova.Mapforce.IMFNode var4_current,
				Altova.Mapforce.IMFNode var5_create_attribute_qname,
				Altova.Mapforce.IMFNode var6_create_attribute_qname,
				Altova.Mapforce.IMFNode var7_create_attribute_qname,
				Altova.Types.QName var8_create_qname)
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

#region Implementation of IEnumerable

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private int state = 1;
				private seq1735_seq_ closure;
				private object current;
				private int pos = 0;

				public Enumerator(seq1735_seq_ closure)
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
								// Each step wraps a new child sequence in CreateElement, so the
								// child values are read from var4_current only when this item is
								// reached.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_2.seq1736_seq_(
									closure.var2_create_attribute_qname,
									closure.var3_create_attribute_qname,
									closure.var4_current));
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_2.seq1737_seq_(
									closure.var5_create_attribute_qname,
									closure.var3_create_attribute_qname,
									closure.var4_current));
								++pos;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_2.seq1738_seq_(
									closure.var6_create_attribute_qname,
									closure.var3_create_attribute_qname,
									closure.var4_current));
								++pos;
								return true;
							case 4:
								state = 0;
								// The last element differs from the first three: it gets the var7
								// attribute and the qname var8, which seq1739 uses to build an
								// extra attribute.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_2.seq1739_seq_(
									closure.var7_create_attribute_qname,
									closure.var8_create_qname,
									closure.var4_current));
								++pos;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
#endregion

			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			Altova.Mapforce.IMFNode var4_current;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Types.QName var8_create_qname;
		}

		#endregion

		#region Sequence Wrapper for 3 items

		/// <summary>
		/// Child content for the CountryName element: two attribute nodes passed in, then the text
		/// of the first CountryName child of var3_current.
		/// </summary>
		private class seq1736_seq_ : System.Collections.IEnumerable
		{
			internal seq1736_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname,
				Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

#region Implementation of IEnumerable

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private int state = 1;
				private seq1736_seq_ closure;
				private object current;
				private int pos = 0;

				public Enumerator(seq1736_seq_ closure)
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// First picks the earliest matching child, so a second CountryName
								// element in the same record is ignored.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))));
								++pos;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
#endregion

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
		}

		#endregion

		#region Sequence Wrapper for 3 items

		/// <summary>
		/// Same shape as seq1736_seq_, but the text comes from the first CountryCode child of
		/// var3_current.
		/// </summary>
		private class seq1737_seq_ : System.Collections.IEnumerable
		{
			internal seq1737_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname,
				Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

#region Implementation of IEnumerable

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private int state = 1;
				private seq1737_seq_ closure;
				private object current;
				private int pos = 0;

				public Enumerator(seq1737_seq_ closure)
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))));
								++pos;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
#endregion

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
		}

		#endregion

		#region Sequence Wrapper for 3 items

		/// <summary>
		/// Same shape as seq1736_seq_, but the text comes from the first NatureOfAsset child of
		/// var3_current.
		/// </summary>
		private class seq1738_seq_ : System.Collections.IEnumerable
		{
			internal seq1738_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname,
				Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

#region Implementation of IEnumerable

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private int state = 1;
				private seq1738_seq_ closure;
				private object current;
				private int pos = 0;

				public Enumerator(seq1738_seq_ closure)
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatureOfAsset", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))));
								++pos;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
#endregion

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
		}

		#endregion

		#region Sequence Wrapper for 3 items

		/// <summary>
		/// Child content for the TotalInvestment element: the given attribute node, a new attribute
		/// named by var2_create_qname with the value "n", then the amount as text.
		/// </summary>
		private class seq1739_seq_ : System.Collections.IEnumerable
		{
			internal seq1739_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Types.QName var2_create_qname,
				Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

#region Implementation of IEnumerable

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private int state = 1;
				private seq1739_seq_ closure;
				private object current;
				private int pos = 0;

				public Enumerator(seq1739_seq_ closure)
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
								++pos;
								return true;
							case 2:
								state = 3;
								// This attribute is built again on each enumeration instead of
								// being passed in like the first item.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// The text of the first TotalInvestment child is parsed as a
								// decimal and then converted through integer, unsigned long,
								// decimal and double before being turned into a string. Because it
								// passes through integer types, the written value is a whole
								// number.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalInvestment", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
#endregion

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
		}

		#endregion

		#region Join Wrapper

		/// <summary>
		/// Yields the content of one output section in a fixed order: a header attribute named by
		/// var1 with the value "ForeignInstitution", the element var2, one element built from
		/// seq1741_seq_, and then a row for each match. The match loop is nested: for each item
		/// from seq1746_filter over var10, it takes that item's first ScheduleFA child and yields
		/// one var3-named element, filled by seq1747_seq_, for every DetailsOfAccntsHvngSigningAuth
		/// child. If var10 is empty, the sequence ends after the three fixed items.
		/// </summary>
		private class seq1740_join : System.Collections.IEnumerable
		{
			internal seq1740_join(
				Altova.Types.QName var1_create_qname,
				Altova.Mapforce.IMFNode var2_create_element_qname,
				Altova.Types.QName var3_create_qname,
				Altova.Types.QName var4_create_qname,
				Altova.Mapforce.IMFNode var5_create_attribute_qname,
				Altova.Mapforce.IMFNode var6_create_attribute_qname,
				Altova.Mapforce.IMFNode var7_create_attribute_qname,
				Altova.Mapforce.IMFNode var8_create_attribute_qname,
				Altova.Mapforce.IMFNode var9_create_attribute_qname,
				System.Collections.IEnumerable var10_filter_elements_qname)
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
				this.var10_filter_elements_qname = var10_filter_elements_qname;
			}

#region Implementation of IEnumerable

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private int state = 1;
				private seq1740_join closure;
				private object current;
				private int pos = 0;

				public Enumerator(seq1740_join closure)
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
				/// The outer iterator over the filtered roots and the inner iterator over the
				/// account details of the current root. The inner one is replaced each time the
				/// outer one advances.
				/// </summary>
				private System.Collections.IEnumerator var11_filter;
				private System.Collections.IEnumerator var12_filter_elements_qname;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// A literal attribute value, built at the moment this item is
								// reached.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("ForeignInstitution"));
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_element_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 4;
								// This fixed element, unlike the loop rows, is filled by
								// seq1741_seq_ and takes no node from the input.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_2.seq1741_seq_(
									closure.var4_create_qname,
									closure.var5_create_attribute_qname,
									closure.var6_create_attribute_qname,
									closure.var7_create_attribute_qname,
									closure.var8_create_attribute_qname,
									closure.var9_create_attribute_qname));
								++pos;
								return true;
							}
							case 4:
							{
								// State is set to 6 before the Exists test. An empty var10 then
								// ends the sequence right here, so seq1746_filter is never
								// created.
								state = 6;
								if (!(Altova.Functions.Core.Exists(closure.var10_filter_elements_qname)))
								{
									state = 0;
									return false;
								}
								// Opens the outer loop; the continue falls straight into state 6
								// so that the first root is fetched in this same call.
								var11_filter = new MappingMapToExcel_file_2.seq1746_filter(closure.var10_filter_elements_qname).GetEnumerator();
								continue;
							}
							case 6:
							{
								state = 8;
								if (!(var11_filter.MoveNext()))
								{
									state = 7;
									continue;
								}
								// Only the first ScheduleFA child of each root is searched for
								// account details.
								var12_filter_elements_qname = ((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DetailsOfAccntsHvngSigningAuth", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var11_filter.Current))))))).GetEnumerator();
								continue;
							}
							case 7:
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
								var11_filter = null;
								return false;
							}
							case 8:
							{
								// State stays 8, so each call yields the next account detail of
								// the current root until that root has none left.
								state = 8;
								if (!(var12_filter_elements_qname.MoveNext()))
								{
									state = 9;
									continue;
								}
								// var6 and var5 are passed to seq1747_seq_ in that order, and the
								// current detail node goes in as the fourth argument.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_2.seq1747_seq_(
									closure.var4_create_qname,
									closure.var6_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(Altova.Mapforce.IMFNode)(var12_filter_elements_qname.Current),
									closure.var7_create_attribute_qname,
									closure.var8_create_attribute_qname,
									closure.var9_create_attribute_qname));
								++pos;
								return true;
							}
							case 9:
							{
								// The exhausted inner iterator is disposed and the loop returns to
								// state 6 to move to the next root. A root with no details
								// therefore yields nothing and costs one extra pass.
								state = 6;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
								var12_filter_elements_qname = null;
								continue;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Disposes the inner iterator before the outer one, the reverse of the order they
				/// were opened in; either may already be null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
					var12_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
					var11_filter = null;
				}
			}
#endregion

			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_element_qname;
			Altova.Types.QName var3_create_qname;
			Altova.Types.QName var4_create_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			System.Collections.IEnumerable var10_filter_elements_qname;
		}

		#endregion

		#region Sequence Wrapper for 4 items

		/// <summary>
		/// Yields four elements named by var1_create_qname. Each has var2 as its first attribute
		/// node, followed by one of var3 to var6. The first three carry the literal texts Name,
		/// Address and NameInAccount; the fourth is filled by seq1745_seq_.
		/// </summary>
		private class seq1741_seq_ : System.Collections.IEnumerable
		{
			internal seq1741_seq_(
				Altova.Types.QName var1_create_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname,
				Altova.Mapforce.IMFNode var3_create_attribute_qname,
				Altova.Mapforce.IMFNode var4_create_attribute_qname,
				Altova.Mapforce.IMFNode var5_create_attribute_qname,
				Altova.Mapforce.IMFNode var6_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}

#region Implementation of IEnumerable

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private int state = 1;
				private seq1741_seq_ closure;
				private object current;
				private int pos = 0;

				public Enumerator(seq1741_seq_ closure)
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
								// var2 is shared by all four children, so the same attribute node
								// object is handed to four separate CreateElement calls.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_2.seq1742_seq_(
									closure.var2_create_attribute_qname,
									closure.var3_create_attribute_qname));
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_2.seq1743_seq_(
									closure.var2_create_attribute_qname,
									closure.var4_create_attribute_qname));
								++pos;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_2.seq1744_seq_(
									closure.var2_create_attribute_qname,
									closure.var5_create_attribute_qname));
								++pos;
								return true;
							case 4:
								state = 0;
								// The final element takes var6 as its second attribute node.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_2.seq1745_seq_(
									closure.var2_create_attribute_qname,
									closure.var6_create_attribute_qname));
								++pos;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
#endregion

			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
		}

		#endregion

		#region Sequence Wrapper for 3 items

		/// <summary>
		/// Two attribute nodes followed by the constant text "Name". The texts in seq1743 and
		/// seq1744 are "Address" and "NameInAccount", and each of these sequences has exactly three
		/// items.
		/// </summary>
		private class seq1742_seq_ : System.Collections.IEnumerable
		{
			internal seq1742_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

#region Implementation of IEnumerable

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private int state = 1;
				private seq1742_seq_ closure;
				private object current;
				private int pos = 0;

				public Enumerator(seq1742_seq_ closure)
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// A plain string rather than a node; it is handed to CreateElement
								// through seq1741_seq_, which uses it as the element's text item.
								current = "Name";
								++pos;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
#endregion

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		#endregion

		#region Sequence Wrapper for 3 items

		private class seq1743_seq_ : System.Collections.IEnumerable
		{
			internal seq1743_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

#region Implementation of IEnumerable

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private int state = 1;
				private seq1743_seq_ closure;
				private object current;
				private int pos = 0;

				public Enumerator(seq1743_seq_ closure)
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = "Address";
								++pos;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
#endregion

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		#endregion

		#region Sequence Wrapper for 3 items

		private class seq1744_seq_ : System.Collections.IEnumerable
		{
			internal seq1744_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

#region Implementation of IEnumerable

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private int state = 1;
				private seq1744_seq_ closure;
				private object current;
				private int pos = 0;

				public Enumerator(seq1744_seq_ closure)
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = "NameInAccount";
								++pos;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
#endregion

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		#endregion

		#region Sequence Wrapper

		private partial class seq1745_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the same pair as the other two-attribute sequences: var2 from seq1741_seq_
			/// first, then var6.
			/// </summary>
			internal seq1745_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

#region Implementation of IEnumerable

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private int state = 1;
				private seq1745_seq_ closure;
				private object current;
				private int pos = 0;

				public Enumerator(seq1745_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far in this enumeration.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }
			}
#endregion

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		#endregion
	#endregion // Generated Code - Variable and Parameter Wrappers
	}
}
