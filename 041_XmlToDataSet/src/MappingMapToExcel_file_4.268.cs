/*
 * Builds three chains of lazy filters and three short item sequences over an income-tax XML
 * document. The innermost filter of each chain (seq3065, seq3069, seq3073) takes the first item of
 * its input, enumerates its ITR4 children and keeps those that have a ScheduleDOA child. The
 * middle filter keeps those whose first ScheduleDOA has a Building child, and the outer filter
 * keeps those whose first Building has a Rate5 child. The seq_ sequences each yield two supplied
 * attribute nodes followed by a numeric text read from below
 * ScheduleDOA/Building/Rate5/DepreciationDetail. Every enumerator is a small state machine that
 * starts in state 1 and stops for good in state 0.
 */
using System.Collections;
using System.Web;
using Altova;

#pragma warning disable 1591

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		private partial class seq3063_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Pulls items from a fresh seq3064_filter over the same input and returns only
				/// those whose first ScheduleDOA's first Building has a Rate5 child. The inner
				/// filter has already checked for ScheduleDOA and Building, so this adds the last
				/// level of the path.
				/// </summary>
				public bool MoveNext()
				{
					// Case 1 and a rejected item in case 2 only break out of the switch, so this
					// loop runs again without returning; the loop ends only on a return or when
					// the state reaches 0.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner enumerator is created on the first MoveNext rather
								// than in the constructor, so nothing in the document is read
								// until enumeration begins.
								var2_filter = new seq3064_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// When the inner sequence is exhausted, state 3 is set and the
								// loop carries on into case 3 in the same call, which disposes the
								// inner enumerator and returns false.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Each item must be a node, because of the cast. An item whose
								// path has no Rate5 is skipped by breaking with the state still at
								// 2, so the next pass tries the following inner item.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									break;
								}
								// An accepted item is kept as Current and pos counts it, so after
								// three accepted items Position is 3.
								current = var2_filter.Current;
								pos++;
								return true;
							// Setting the state to 0 first means every later MoveNext skips the
							// loop and returns false, even though the inner enumerator has been
							// released.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					// Reached only when the loop starts with the state already at 0, after
					// exhaustion or after Reset.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if one exists; the null assignment stops a second
				/// Dispose from passing it to MFEnumerator.Dispose again.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle filter of the first chain: yields items from seq3065_filter whose first
		/// ScheduleDOA child has at least one Building child.
		/// </summary>
		private class seq3064_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only keeps the input sequence; nothing is read until an enumerator is advanced.
			/// </summary>
			public seq3064_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Passed unchanged to the inner filter, so every level of the chain reads the same
			/// source sequence.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Each call returns a new enumerator that starts in state 1, so the sequence can be
			/// walked more than once, and each walk reads the document again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				/// <summary>
				/// Number of items returned so far; reported by Position.
				/// </summary>
				int pos;
				/// <summary>
				/// The owning sequence, read only in state 1 to get the input for the inner filter.
				/// </summary>
				seq3064_filter closure;
				public Enumerator(seq3064_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets the state to 0, not 1, so after Reset, MoveNext returns false at once; to
				/// walk again, ask the sequence for a new enumerator. The inner enumerator is not
				/// released here.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// One-based index of the item now in Current, or 0 before the first successful
				/// MoveNext.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Enumerator of the inner seq3065_filter; it is null until state 1 runs and again
				/// after state 3 or Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 = inner enumerator not built yet, 2 = pulling and testing items, 3 = inner
				/// sequence done and cleanup due, 0 = finished.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Same three-state pattern as the outer filter, with a test that looks one level
				/// less deep.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter only passes on ITR4 elements that have a
								// ScheduleDOA, so the First call in the test below always looks at
								// an existing ScheduleDOA.
								var2_filter = new seq3065_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleDOA is checked; if an item has two and
								// only the second holds a Building, the item is dropped.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									break;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							// The inner enumerator is disposed before false is returned, so
							// resources are freed even if the caller never calls Dispose.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter of the first chain: starts at the first item of its input and yields
		/// that item's ITR4 children that have a ScheduleDOA child.
		/// </summary>
		private class seq3065_filter : System.Collections.IEnumerable
		{
			public seq3065_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3065_filter closure;
				public Enumerator(seq3065_filter closure)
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

				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the input sequence is used; any further
								// items are never read. FilterElements matches the ITR4 name in
								// its own namespace, which differs from the one used for the
								// ScheduleDOA elements below it.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// An ITR4 child with no ScheduleDOA is skipped by breaking with
								// the state still at 2, so the loop moves on to the next ITR4
								// child.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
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
			}
		}

		/// <summary>
		/// Yields exactly three items in order: the first attribute node, the second attribute
		/// node, and the whole-number text of the TotalDepreciation value found under the Rate5
		/// building entry of var3_current.
		/// </summary>
		private class seq3066_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The two attribute nodes are stored as passed in and returned unchanged; var3_current
			/// is the node whose ScheduleDOA path supplies the third item.
			/// </summary>
			public seq3066_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3066_seq_ closure;
				public Enumerator(seq3066_seq_ closure)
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
				/// 1 and 2 select the attribute nodes, 3 the computed value, and 0 means all three
				/// items have been returned.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Each case returns at once, so the loop is entered only once per call; there is
				/// no inner enumerator, so nothing has to be released when the sequence ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// First call: Current becomes the first attribute node and Position
							// becomes 1.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// Second call: Current becomes the second attribute node and Position
							// becomes 2.
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// The state is set to 0 before the value is computed, so if the
							// conversion throws, the enumerator still counts as finished.
							case 3:
								state = 0;
								// Follows the first ScheduleDOA, Building, Rate5,
								// DepreciationDetail and TotalDepreciation elements in turn, takes
								// the node's text, parses it as a decimal and passes it through
								// integer and unsigned-long conversions back to decimal and double
								// before formatting. The result therefore has no fractional part,
								// and a text of 12000 keeps the value 12000 through every step.
								// This value is computed only on the third MoveNext, not earlier.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached on a fourth or later call, or after Reset, because the state is then
					// 0.
					return false;
				}

				/// <summary>
				/// Empty because this enumerator holds only its closure and no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter of the second chain: it applies the same Rate5 test as seq3063_filter, but
		/// over seq3068_filter, so it yields ITR4 elements whose first ScheduleDOA's first Building
		/// has a Rate5 child.
		/// </summary>
		private class seq3067_filter : System.Collections.IEnumerable
		{
			public seq3067_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3067_filter closure;
				public Enumerator(seq3067_filter closure)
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

				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Builds the middle filter of this chain on the first MoveNext,
								// passing along the same input sequence.
								var2_filter = new seq3068_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The same Rate5 test as in the first chain; the path is read
								// again here from ScheduleDOA down, because the inner filters pass
								// on only the ITR4 element.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									break;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle filter of the second chain: yields items from seq3069_filter whose first
		/// ScheduleDOA has a Building child.
		/// </summary>
		private class seq3068_filter : System.Collections.IEnumerable
		{
			public seq3068_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3068_filter closure;
				public Enumerator(seq3068_filter closure)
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

				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter = new seq3069_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// An item is kept only when its first ScheduleDOA has at least one
								// Building child; other items are skipped and the loop moves to
								// the next one.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									break;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter of the second chain, the same as seq3065_filter: it reads the ITR4
		/// children of the first input item and keeps those with a ScheduleDOA.
		/// </summary>
		private class seq3069_filter : System.Collections.IEnumerable
		{
			public seq3069_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3069_filter closure;
				public Enumerator(seq3069_filter closure)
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

				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// As in seq3065_filter, only the first item of the input is read;
								// if the input is empty, what this call does depends on what First
								// returns for an empty sequence.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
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
			}
		}

		/// <summary>
		/// Yields the two given attribute nodes, then the whole-number text of the
		/// ExpdrOnTrforSaleAsset value under ScheduleDOA/Building/Rate5/DepreciationDetail of
		/// var3_current.
		/// </summary>
		private class seq3070_seq_ : System.Collections.IEnumerable
		{
			public seq3070_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3070_seq_ closure;
				public Enumerator(seq3070_seq_ closure)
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

				int state = 1;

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
								// The same conversion chain as in seq3066_seq_, so a decimal text
								// comes back as a whole number formatted by DoubleToString; only
								// the last element name differs. It is evaluated on the third
								// MoveNext only.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
		/// Outer filter of the third chain, wrapping seq3072_filter; it passes on only ITR4
		/// elements whose path ScheduleDOA/Building has a Rate5 child.
		/// </summary>
		private class seq3071_filter : System.Collections.IEnumerable
		{
			public seq3071_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3071_filter closure;
				public Enumerator(seq3071_filter closure)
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

				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter = new seq3072_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									break;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle filter of the third chain, wrapping seq3073_filter; it keeps items whose first
		/// ScheduleDOA has a Building child.
		/// </summary>
		private class seq3072_filter : System.Collections.IEnumerable
		{
			public seq3072_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3072_filter closure;
				public Enumerator(seq3072_filter closure)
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

				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter = new seq3073_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									break;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter of the third chain; it starts from the first input item's ITR4 children
		/// and keeps those that have a ScheduleDOA.
		/// </summary>
		private class seq3073_filter : System.Collections.IEnumerable
		{
			public seq3073_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3073_filter closure;
				public Enumerator(seq3073_filter closure)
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

				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Evaluated lazily on the first MoveNext; later input items are
								// ignored, as in the other two chains.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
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
			}
		}

		private partial class seq3074_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the two attribute nodes and the context node for a three-item sequence that
			/// follows the same layout as seq3066_seq_ and seq3070_seq_.
			/// </summary>
			public seq3074_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				/// <summary>
				/// Each enumerator reads the stored nodes through this reference, so all
				/// enumerators of one sequence see the same nodes.
				/// </summary>
				seq3074_seq_ closure;
				public Enumerator(seq3074_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets the state to 0 and pos to 0; since enumeration runs only while the state is
				/// not 0, a reset enumerator yields nothing more.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Starts at 1 so that the first item is returned on the first MoveNext.
				/// </summary>
				int state = 1;
			}
		}
	}
}

#pragma warning restore 1591
