/*
 * Builds lazy node sequences for a mapping that reads ITR4 return data. The filter classes come in
 * pairs. An inner filter yields ITR4 children of the first input item that contain PARTA_OI. An
 * outer filter keeps those whose PARTA_OI/AmtExciseCustomsVATOutstanding/ExciseCustomsVAT path
 * holds a ServiceTax, VATorSaleTax or OthDutyTaxCess element. Each seq_ class yields two attribute
 * nodes given to its constructor, then a string built from the number found at the end of one such
 * path. Every enumerator keeps an int state that MoveNext advances, with 0 meaning finished, and a
 * pos counter exposed as Position.
 */
using System.Web;
using System.Collections;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{

		partial class seq2441_filter: IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields, one per call, each ITR4 child of the closure's first input item that has
				/// a PARTA_OI child. State 1 opens the child enumerator, state 2 scans it, and
				/// state 3 releases it and reports the end.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets the set-up step and rejected candidates fall through to the
					// next pass without returning, so a call returns only on a match or at the
					// end.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the input sequence is searched, and later
								// items are ignored. ITR4 is matched in its own namespace, while
								// PARTA_OI below is matched in the master namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A candidate without a PARTA_OI child is skipped by leaving the
								// switch with state still 2, so the loop pulls the next candidate.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									// pos counts matches handed out, so after three matches
									// Position is 3.
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releasing here frees the child enumerator as soon as the scan is
								// exhausted, without waiting for the caller's Dispose.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when state is already 0, as after the end or after Reset.
					return false;
				}

				/// <summary>
				/// Covers a caller that stops early, releasing the child enumerator that state 3
				/// would otherwise have released.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Three-item sequence: the two attribute nodes passed in, then a string computed from the
		/// UnionExciseDuty element reached from var3_current.
		/// </summary>
		class seq2442_seq_: IEnumerable
		{
			/// <summary>
			/// These two nodes are stored as given and yielded unchanged as the first and second
			/// items.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node from which the PARTA_OI path is walked when the third item is produced.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq2442_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call creates a fresh enumerator starting at state 1, so every pass recomputes
			/// the third value.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2442_seq_.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				MappingMapToExcel_file_4.seq2442_seq_ closure;
				/// <summary>
				/// Starts at 1, and MoveNext moves it through 2 and 3 to 0.
				/// </summary>
				int state = 1;

				public Enumerator(seq2442_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0 rather than 1, so a later MoveNext returns false at once instead
				/// of restarting. A new pass needs GetEnumerator.
				/// </summary>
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
				/// Trace: the first call yields the first attribute with Position 1, and the second
				/// yields the second attribute with Position 2. The third yields the computed
				/// string with Position 3. A fourth returns false because state is 0 and the loop
				/// is skipped.
				/// </summary>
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
								// State is cleared before the value is computed, so if the
								// conversion throws, the sequence is already marked finished.
								state = 0;
								// Takes the first element at each level: PARTA_OI,
								// AmtExciseCustomsVATOutstanding, ExciseCustomsVAT,
								// UnionExciseDuty. It then parses that element's text as a decimal
								// and passes it through integer, unsigned long, decimal and double
								// forms before turning it into a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("UnionExciseDuty", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}

					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no other enumerator.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}
		/// <summary>
		/// Outer filter that keeps the ITR4 elements from seq2444_filter whose first
		/// PARTA_OI/AmtExciseCustomsVATOutstanding/ExciseCustomsVAT chain has a ServiceTax child.
		/// </summary>
		class seq2443_filter: IEnumerable
		{
			/// <summary>
			/// Input sequence, handed unchanged to seq2444_filter, which reads only its first item.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			public seq2443_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2443_filter.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				MappingMapToExcel_file_4.seq2443_filter closure;

				/// <summary>
				/// Enumerator over seq2444_filter. It is null until the first MoveNext and is set
				/// back to null once the scan ends or Dispose runs.
				/// </summary>
				IEnumerator var2_filter = null;
				int state = 1;

				public Enumerator(seq2443_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Ends the enumerator rather than rewinding it, since state 0 makes MoveNext
				/// return false straight away.
				/// </summary>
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
				/// Same three states as the inner filter, but candidates come from seq2444_filter,
				/// so each one already has a PARTA_OI child.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Created lazily on the first MoveNext, so constructing this
								// filter or calling GetEnumerator does no tree work.
								var2_filter = new MappingMapToExcel_file_4.seq2444_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first element at each of the three intermediate levels
								// is followed, so a ServiceTax under a second ExciseCustomsVAT
								// does not make the candidate pass.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ServiceTax", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									// The ITR4 element itself is yielded, not the ServiceTax node
									// that qualified it.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the inner filter, which in turn releases its own child
								// enumerator if it has not done so already.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Lets a caller that stops before the end release the inner filter chain.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

			}

		}
		/// <summary>
		/// Inner filter for seq2443_filter. It yields ITR4 children of the first input item that
		/// contain PARTA_OI, the same test seq2441_filter's enumerator applies.
		/// </summary>
		class seq2444_filter: IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used when the scan starts.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			public seq2444_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2444_filter.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				MappingMapToExcel_file_4.seq2444_filter closure;

				/// <summary>
				/// Enumerator over the ITR4 children. It is null before the first MoveNext and
				/// after the end or Dispose.
				/// </summary>
				IEnumerator var2_filter_elements_qname = null;
				int state = 1;

				public Enumerator(seq2444_filter closure)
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

				/// <summary>
				/// Each call either returns the next ITR4 element that has a PARTA_OI child or,
				/// once none remain, releases the child enumerator and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// ITR4 is looked up in its own namespace. An input whose first
								// item has no ITR4 children yields an empty sequence at state 3.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Only existence is tested here; the outer filter checks the
								// deeper path.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Released as soon as the candidates run out.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Releases the child enumerator when iteration is abandoned before state 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// ServiceTax counterpart of seq2442_seq_: two given attribute nodes, then a string from
		/// the ServiceTax value.
		/// </summary>
		class seq2445_seq_: IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the two attribute nodes and the context node for later use by the enumerator.
			/// </summary>
			public seq2445_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				// A new enumerator per call, so each pass reads the tree again.
				return new MappingMapToExcel_file_4.seq2445_seq_.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				MappingMapToExcel_file_4.seq2445_seq_ closure;
				int state = 1;

				public Enumerator(seq2445_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// After this, MoveNext returns false until a new enumerator is taken.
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
				/// Yields exactly three items in order, each one call apart, then false.
				/// </summary>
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
								// Marked finished first, so nothing is yielded after this third
								// item even if evaluation throws.
								state = 0;
								// The path is the one seq2443_filter tests, ending at the first
								// ServiceTax element. Its text is parsed as a decimal and
								// converted through integer, unsigned long, decimal and double
								// forms into a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ServiceTax", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}

					return false;
				}

				/// <summary>
				/// Empty because no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}
		/// <summary>
		/// Outer filter that keeps ITR4 elements from seq2447_filter whose first ExciseCustomsVAT
		/// along the PARTA_OI path has a VATorSaleTax child.
		/// </summary>
		class seq2446_filter: IEnumerable
		{
			/// <summary>
			/// Input sequence passed through to seq2447_filter.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			public seq2446_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2446_filter.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				MappingMapToExcel_file_4.seq2446_filter closure;

				/// <summary>
				/// Enumerator over seq2447_filter, created on the first MoveNext and cleared at the
				/// end or on Dispose.
				/// </summary>
				IEnumerator var2_filter = null;
				int state = 1;

				public Enumerator(seq2446_filter closure)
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

				/// <summary>
				/// Pulls candidates from seq2447_filter and returns only those passing the
				/// VATorSaleTax test.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Built lazily, so no tree access happens until iteration begins.
								var2_filter = new MappingMapToExcel_file_4.seq2447_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Follows the first element at each intermediate level, then asks
								// whether any VATorSaleTax child exists there.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("VATorSaleTax", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the inner filter chain once it is exhausted.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Releases the inner filter chain if iteration stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

			}

		}
		/// <summary>
		/// Inner filter for seq2446_filter. It yields ITR4 children of the first input item that
		/// have a PARTA_OI child.
		/// </summary>
		class seq2447_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq2447_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2447_filter.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				MappingMapToExcel_file_4.seq2447_filter closure;

				/// <summary>
				/// Enumerator over ITR4 children, live only between the first MoveNext and the end
				/// or Dispose.
				/// </summary>
				IEnumerator var2_filter_elements_qname = null;
				int state = 1;

				public Enumerator(seq2447_filter closure)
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

				/// <summary>
				/// Returns matches one per call and skips non-matching candidates inside the loop.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first input item is searched for ITR4 children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Candidates without PARTA_OI stay in state 2 and the next one is
								// fetched.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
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
				/// Releases the child enumerator if the end state was never reached.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// VATorSaleTax counterpart of seq2442_seq_: two given attribute nodes, then a string from
		/// the VATorSaleTax value.
		/// </summary>
		class seq2448_seq_: IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq2448_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2448_seq_.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				MappingMapToExcel_file_4.seq2448_seq_ closure;
				int state = 1;

				public Enumerator(seq2448_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves straight to the finished state and does not restart the sequence.
				/// </summary>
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
				/// Yields the first attribute, the second attribute, then the computed string, and
				/// returns false on the fourth call.
				/// </summary>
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
								// Same path that seq2446_filter tests, ending at the first
								// VATorSaleTax element. Its text goes through decimal, integer,
								// unsigned long, decimal and double forms to a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("VATorSaleTax", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}

					return false;
				}

				/// <summary>
				/// Empty because no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}
		/// <summary>
		/// Outer filter that keeps ITR4 elements from seq2450_filter whose first ExciseCustomsVAT
		/// along the PARTA_OI path has an OthDutyTaxCess child.
		/// </summary>
		class seq2449_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq2449_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2449_filter.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				MappingMapToExcel_file_4.seq2449_filter closure;

				/// <summary>
				/// Enumerator over seq2450_filter, created on the first MoveNext and cleared at the
				/// end or on Dispose.
				/// </summary>
				IEnumerator var2_filter = null;
				int state = 1;

				public Enumerator(seq2449_filter closure)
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

				/// <summary>
				/// Pulls candidates from seq2450_filter and returns only those passing the
				/// OthDutyTaxCess test.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Created lazily on the first call, not in the constructor.
								var2_filter = new MappingMapToExcel_file_4.seq2450_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Follows the first element at each level, then tests whether any
								// OthDutyTaxCess child exists.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthDutyTaxCess", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the inner chain as soon as it is exhausted.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Releases the inner chain if the caller stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

			}

		}
		/// <summary>
		/// Inner filter for seq2449_filter. It yields ITR4 children of the first input item that
		/// contain PARTA_OI.
		/// </summary>
		class seq2450_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq2450_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2450_filter.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				MappingMapToExcel_file_4.seq2450_filter closure;

				/// <summary>
				/// Enumerator over ITR4 children, null outside an active scan.
				/// </summary>
				IEnumerator var2_filter_elements_qname = null;
				int state = 1;

				public Enumerator(seq2450_filter closure)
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

				/// <summary>
				/// One match per call. When candidates run out, the child enumerator is released
				/// and false is returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Reads only the first item of the input sequence.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Candidates lacking PARTA_OI are skipped and the loop continues
								// with state 2.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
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
				/// Releases the child enumerator if iteration was abandoned.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// OthDutyTaxCess counterpart of seq2442_seq_: two given attribute nodes, then a string
		/// from the OthDutyTaxCess value.
		/// </summary>
		class seq2451_seq_: IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq2451_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2451_seq_.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				MappingMapToExcel_file_4.seq2451_seq_ closure;
				int state = 1;

				public Enumerator(seq2451_seq_ closure)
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

				/// <summary>
				/// Three states each yield one item: the attributes first, then the computed value.
				/// State 0 ends the sequence.
				/// </summary>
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
								// Same path that seq2449_filter tests, ending at the first
								// OthDutyTaxCess element. Its text is converted through decimal,
								// integer, unsigned long, decimal and double forms to a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthDutyTaxCess", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}

					return false;
				}

				/// <summary>
				/// Empty because no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}
		partial class seq2452_filter: IEnumerable
		{
			/// <summary>
			/// Input sequence whose first item is searched for ITR4 children.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			public seq2452_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator starting at state 1.
				return new MappingMapToExcel_file_4.seq2452_filter.Enumerator(this);
			}

			partial class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				MappingMapToExcel_file_4.seq2452_filter closure;

				/// <summary>
				/// Enumerator over ITR4 children. It starts as null and is created by the first
				/// MoveNext.
				/// </summary>
				IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// Starts at 1, the set-up state that opens the child enumerator.
				/// </summary>
				int state = 1;

				public Enumerator(seq2452_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, so MoveNext then returns false without touching the tree.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			}

		}

	}
}
