/*
 * Lazily builds parts of an XML output tree from an income tax return through nested enumerable
 * classes, whose enumerators run as small state machines: MoveNext switches on an integer state,
 * sets current, raises pos and returns true, and state 0 ends the sequence. Constructors only
 * capture nodes and names, so source values are read when MoveNext reaches their step. Filter
 * classes select ITR1 elements that have a given child. seq148_join emits a tagged attribute, a
 * fixed element, a nine-column element and one element per DoneeWithPan, fed by small sequences of
 * two attributes plus a text value.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Collections.Generic;
using System.Data.SqlClient;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{
		private partial class seq142_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields the two captured attribute nodes and then the self-assessment tax amount
				/// read from the current node, one item per call, with state moving 1 to 2 to 3 to
				/// 0.
				/// </summary>
				public bool MoveNext()
				{
					// Every step here returns, so one pass of the loop runs per call; once state
					// is 0 the loop is skipped and later calls return false.
					while (state != 0)
					{
						switch (state)
						{
							default: return false;
							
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
								// Walks TaxPaid, then TaxesPaid, then SelfAssessmentTax, taking
								// the first match at each level. It reads that node's text as a
								// decimal and sends it through integer and unsigned long
								// conversions before turning it back into a string, so the emitted
								// value is a whole-number form rather than the source text. State
								// is set to 0 first, which makes this the last item.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SelfAssessmentTax","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid","http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only when state is already 0, so any call after the last item
					// returns false.
					return false;
				}
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence like the one above, but its last item is the refund amount: the text
		/// of the first RefundDue under the first Refund child of var3_current, converted the same
		/// way.
		/// </summary>
		private class seq143_seq_ : IEnumerable
		{
			/// <summary>
			/// The two attribute nodes are handed out unchanged as the first and second items.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source node for the third item; it is only read when enumeration reaches step 3.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores its arguments; nothing is read from the source until enumeration.
			/// </summary>
			public seq143_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				// Each call makes a new enumerator at step 1, so the sequence can be walked more
				// than once, and each pass reads var3_current again.
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Step 1 emits the first attribute. 0 means finished and is also the value Reset
				/// sets.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Count of items yielded so far, exposed as Position; after the three items it is
				/// 3.
				/// </summary>
				int pos = 0;
				object current;
				seq143_seq_ closure;

				public Enumerator(seq143_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0 rather than 1, so MoveNext after Reset returns false instead of
				/// starting over; a new pass needs a new enumerator from GetEnumerator.
				/// </summary>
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
							default: return false;
							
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
								// Walks Refund, then RefundDue, taking the first match at each
								// level, and applies the same decimal, integer, unsigned long and
								// string chain. For example, a RefundDue holding 500 gives the
								// text for 500.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RefundDue","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Refund","http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No inner enumerator is held, so Dispose has nothing to do.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Yields the ITR1 elements under the first item of the input sequence that have at least
		/// one TaxExmpIntInc child, skipping the rest.
		/// </summary>
		private class seq144_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq144_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				int state = 1;
				int pos = 0;
				object current;
				seq144_filter closure;
				/// <summary>
				/// Enumerator over the candidate ITR1 elements. It is created at step 1 and
				/// released at step 3 or in Dispose.
				/// </summary>
				IEnumerator var2_filter_elements_qname;

				public Enumerator(seq144_filter closure)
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
							default: return false;
							
							case 1:
								state = 2;
								// Only the first item of the input sequence is searched, and its
								// ITR1 children become the candidates. The continue goes straight
								// on to step 2 within the same call.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 2:
								// Resumes the scan where the last call stopped. A match returns at
								// once with state still 2, so the next call checks the following
								// candidate.
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Example: with candidates A, B and C where only B has
									// TaxExmpIntInc, the first call skips A and returns B. The
									// second call skips C, reaches the end and returns false
									// through step 3.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxExmpIntInc","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								continue;
							// Releases the inner enumerator as soon as the candidates run out.
							// Nulling the field means a later Dispose call gets null instead of
							// the same enumerator.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Covers a caller that stops before the end, when step 3 never ran.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item layout, with tax exempt interest income as the third item: the first
		/// TaxExmpIntInc child of var3_current, passed through the whole-number conversion chain.
		/// </summary>
		private class seq145_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq145_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				int state = 1;
				int pos = 0;
				object current;
				seq145_seq_ closure;

				public Enumerator(seq145_seq_ closure)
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
							default: return false;
							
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
								// Here the lookup is one level deep, directly under var3_current,
								// unlike the two- and three-level walks in the sibling sequences.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxExmpIntInc","http://incometaxindiaefiling.gov.in/ITR1"), closure.var3_current))))))));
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
		/// Two-stage filter. seq147_filter supplies ITR1 elements that have a Schedule80G child,
		/// and this stage keeps those whose first Schedule80G has a Don100Percent child.
		/// </summary>
		private class seq146_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq146_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				int state = 1;
				int pos = 0;
				object current;
				seq146_filter closure;
				IEnumerator var2_filter;

				public Enumerator(seq146_filter closure)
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
							default: return false;
							
							case 1:
								state = 2;
								// The inner filter is built over the same input sequence, so both
								// stages look at the ITR1 children of its first item.
								var2_filter = new seq147_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// Only the first Schedule80G of each candidate is tested, so a
									// Don100Percent under a second Schedule80G does not make the
									// candidate pass.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								continue;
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
		/// Yields the ITR1 elements under the first input item that have at least one Schedule80G
		/// child. It is the first stage for seq146_filter.
		/// </summary>
		private class seq147_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq147_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				int state = 1;
				int pos = 0;
				object current;
				seq147_filter closure;
				IEnumerator var2_filter_elements_qname;

				public Enumerator(seq147_filter closure)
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
							default: return false;
							
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// The test checks only that such a child exists; how many
									// Schedule80G children there are does not change the result.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								continue;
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
		/// Produces the children for one output entry from a source node: an attribute holding
		/// 80G100, the prebuilt element, a nine-column element built by seq149_seq_, and then one
		/// element per DoneeWithPan found under Schedule80G and Don100Percent.
		/// </summary>
		private class seq148_join : IEnumerable
		{
			/// <summary>
			/// QName for the attribute that holds the text 80G100.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// var3_create_qname names every element this class creates. var4_create_qname is
			/// passed on as the name for the nested elements built by seq149_seq_ and seq159_seq_.
			/// </summary>
			Altova.Types.QName var3_create_qname;
			Altova.Types.QName var4_create_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var12_create_attribute_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var14_create_attribute_qname;
			/// <summary>
			/// Source node searched for Schedule80G at step 4; it is read only then, not in the
			/// constructor.
			/// </summary>
			Altova.Mapforce.IMFNode var15_current;

			public seq148_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_current)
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
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_current = var15_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				int state = 1;
				int pos = 0;
				object current;
				seq148_join closure;
				/// <summary>
				/// Enumerator over the DoneeWithPan elements. It is live from step 4 until step 6
				/// or Dispose.
				/// </summary>
				IEnumerator var16_filter_elements_qname;

				public Enumerator(seq148_join closure)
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
							default: return false;
							
							case 1:
								state = 2;
								// The attribute is created anew on each pass, with the fixed text
								// 80G100 as its value.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("80G100"));
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// var5 becomes the attribute shared by all nine columns inside
								// seq149_seq_, and var6 through var14 become one column each.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq149_seq_(closure.var4_create_qname,closure.var5_create_attribute_qname,closure.var6_create_attribute_qname,closure.var7_create_attribute_qname,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname,closure.var12_create_attribute_qname,closure.var13_create_attribute_qname,closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// Finds the DoneeWithPan elements under the first Don100Percent of
								// the first Schedule80G of var15_current. The continue enters step
								// 5 in the same call.
								var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPan","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G","http://incometaxindiaefiling.gov.in/master"), closure.var15_current))))).GetEnumerator();
								continue;
							case 5:
								// State stays 5 while donees remain, so each call yields one
								// element per DoneeWithPan; three donees give three elements
								// before step 6 ends the sequence.
								state = 5;
								if (!var16_filter_elements_qname.MoveNext())
								{
									state = 6;
									continue;
								}
								// Each donee element is built by seq159_seq_ from the donee node
								// plus the same attributes. var7 is passed ahead of var5, the
								// reverse of their order for seq149_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq159_seq_(closure.var4_create_qname,closure.var7_create_attribute_qname,closure.var5_create_attribute_qname,(Altova.Mapforce.IMFNode)var16_filter_elements_qname.Current,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname,closure.var12_create_attribute_qname,closure.var13_create_attribute_qname,closure.var14_create_attribute_qname));
								pos++;
								return true;
							// Releases the donee enumerator and ends the sequence. The total is
							// three items plus the number of donees, so with no donees the output
							// is just the three fixed items.
							case 6:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
								var16_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the donee enumerator when the caller stops early, before step 6 runs.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields nine elements, all named var1_create_qname. Each is built from a two-attribute
		/// sequence that pairs the shared var2 attribute with one of var3 through var11 in turn.
		/// </summary>
		private class seq149_seq_ : IEnumerable
		{
			Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Shared attribute, passed as the first node into every one of the nine column
			/// sequences.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;

			public seq149_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				int state = 1;
				int pos = 0;
				object current;
				seq149_seq_ closure;

				public Enumerator(seq149_seq_ closure)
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
							default: return false;
							
							// Step 1 pairs var2 with var3 through seq150_seq_. Each later step
							// uses the next class and the next attribute, up to seq158_seq_ with
							// var11.
							case 1:
								state = 2;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq150_seq_(closure.var2_create_attribute_qname,closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq151_seq_(closure.var2_create_attribute_qname,closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq152_seq_(closure.var2_create_attribute_qname,closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq153_seq_(closure.var2_create_attribute_qname,closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq154_seq_(closure.var2_create_attribute_qname,closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq155_seq_(closure.var2_create_attribute_qname,closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq156_seq_(closure.var2_create_attribute_qname,closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq157_seq_(closure.var2_create_attribute_qname,closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 0;
								// State is set to 0 before the ninth element is returned, so the
								// sequence ends after exactly nine items.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq158_seq_(closure.var2_create_attribute_qname,closure.var11_create_attribute_qname));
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
		/// Yields the two attribute nodes it was given and then the literal text Don_Type, which
		/// becomes the content of the first column element in seq149_seq_.
		/// </summary>
		private class seq150_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq150_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				int state = 1;
				int pos = 0;
				object current;
				seq150_seq_ closure;

				public Enumerator(seq150_seq_ closure)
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
							default: return false;
							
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
								// No source data is read here, so this sequence gives the same
								// three items on every pass.
								current = "Don_Type";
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
		/// Same pattern as seq150_seq_, ending with the text DonName; used for the second column
		/// element.
		/// </summary>
		private class seq151_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq151_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				int state = 1;
				int pos = 0;
				object current;
				seq151_seq_ closure;

				public Enumerator(seq151_seq_ closure)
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
							default: return false;
							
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
								// Fixed text, not read from the source; it is the last of the
								// three items.
								current = "DonName";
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
		/// Same pattern, ending with the text DonPAN; used for the third column element.
		/// </summary>
		private class seq152_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq152_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				int state = 1;
				int pos = 0;
				object current;
				seq152_seq_ closure;

				public Enumerator(seq152_seq_ closure)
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
							default: return false;
							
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
								// Last item. State is already 0, so the next call returns false.
								current = "DonPAN";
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
		
	}
}
