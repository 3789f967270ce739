/*
 * Lazy node sequences for a mapping that reads an ITR6 XML tree and yields depreciation block
 * totals. Each class captures its inputs at construction. Its Enumerator reads them through the
 * closure field only when MoveNext runs, so nothing is evaluated until the sequence is walked. The
 * filter classes work in pairs: the inner one takes the first input node and keeps its ITR6
 * children that have a ScheduleDEP child. The outer one keeps only those that also reach
 * PlantMachinerySummary through SummaryFromDeprSch. Each seq class yields three items in fixed
 * order: a given attribute node, an attribute with value "n", and a DeprBlockTot element's text
 * normalised through numeric conversions.
 */
namespace XmlToDataSet
{
    using System.Xml.XPath;
    using System.Collections;
    using Altova;
    using Altova.Mapforce;

	public partial class MappingMapToExcel_file_6: TraceProvider
	{
		private partial class seq2078_filter: IEnumerable
		{
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Walks states 1, 2, 3 and then 0, returning at most once per call, so the inner
				/// enumerator survives between calls and picks up where the last match left off.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means the sequence is finished; every later call falls through to
					// the final return false.
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Only the first node of the captured input is searched, so any
								// further input nodes are ignored; the ITR6 children are
								// enumerated lazily from it.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// Resuming here after a true result continues with the next ITR6
								// child rather than starting over, because the inner enumerator's
								// position is kept.
								while (var2_filter_elements_qname.MoveNext())
								{
									// An ITR6 child is yielded only if it has at least one
									// ScheduleDEP child; ITR6 children without one are skipped
									// silently.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								// When no children remain, moves to state 3 instead of returning,
								// so the same call goes on to clean up and report the end.
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								// Releases the child enumerator as soon as it is exhausted, and
								// nulls it so a later Dispose does not release it a second time.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers a caller that stops early: it releases the child enumerator still held in
				/// state 2, and is harmless once state 3 has already cleared it.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Fixed three-item sequence: the captured attribute node, then a new attribute named by
		/// the captured QName, then a number read from the 30 percent depreciation block under the
		/// captured node.
		/// </summary>
		private class seq2079_seq_: IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item of the sequence.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Name used for the second item, an attribute built fresh on each pass with the
			/// literal value "n".
			/// </summary>
			Altova.Types.QName var2_create_qname;

			/// <summary>
			/// Node under which the ScheduleDEP, SummaryFromDeprSch, PlantMachinerySummary and
			/// DeprBlockTot30Percent path is searched for the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the references; no XML is read until an enumerator is advanced.
			/// </summary>
			public seq2079_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Each GetEnumerator call makes a new Enumerator, so separate walks of the same
			/// sequence do not share state or position.
			/// </summary>
			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;

				int pos;

				seq2079_seq_ closure;

				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item; 0 is the terminal
				/// state.
				/// </summary>
				int state = 1;

				public Enumerator(seq2079_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting state to 0 ends the sequence rather than restarting it: after Reset,
				/// MoveNext returns false until a new enumerator is obtained from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far, so it is 1 after the first item and 3 after the
				/// last.
				/// </summary>
				public int Position
				{
					get
					{
						return this.pos;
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
				/// Each call yields one item and moves to the next state: 1 to 2, 2 to 3, 3 to 0.
				/// The fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								// A new attribute object is made on every enumeration pass, so two
								// walks of the sequence yield distinct attribute nodes.
								current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// Takes the first match at each level of the path, reads that
								// element's text and parses it as a decimal. It then passes the
								// value through integer, unsigned long, decimal and double
								// conversions before turning it back into text. Because of the
								// integer step, the text produced is whole-number valued, not a
								// copy of the source text. The conversions run only when this
								// third item is requested.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot30Percent","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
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
		/// Outer filter: consumes seq2081_filter's ITR6 elements and passes on only those with a
		/// ScheduleDEP, SummaryFromDeprSch and PlantMachinerySummary chain, so later reads of that
		/// path have a summary element to start from.
		/// </summary>
		private class seq2080_filter: IEnumerable
		{
			/// <summary>
			/// Passed on unchanged to seq2081_filter, which does the ITR6 and ScheduleDEP
			/// selection.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			public seq2080_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;

				int pos;

				seq2080_filter closure;

				/// <summary>
				/// Enumerator of the inner filter, created in state 1 and owned by this enumerator
				/// until state 3 or Dispose releases it.
				/// </summary>
				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq2080_filter closure)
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

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Same state walk as the inner filter, but the source is another lazy filter, so
				/// each step here can advance the inner one by several of its own source nodes.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The inner filter is built only on the first MoveNext, so
								// building this sequence costs nothing until it is enumerated.
								var2_filter = new seq2081_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Only the first ScheduleDEP and the first SummaryFromDeprSch
									// are followed. An element whose first SummaryFromDeprSch
									// lacks PlantMachinerySummary is dropped, even if a later
									// sibling has one.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								// Exhausting the inner filter leads to state 3 in the same call,
								// so the end is reported without another MoveNext.
								this.state = 3;
								break;
							// Disposing the inner filter's enumerator in turn lets it release its
							// own ITR6 child enumerator.
							case 3:
								this.state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Needed when enumeration stops before the end, because the inner filter then
				/// still holds its child enumerator.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner filter that is wrapped by seq2080_filter. Given the captured input, it yields the
		/// ITR6 children of its first node that have a ScheduleDEP child.
		/// </summary>
		private class seq2081_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq2081_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;

				int pos;

				seq2081_filter closure;

				IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq2081_filter closure)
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

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Lazily yields the matching ITR6 children one per call, keeping the child
				/// enumerator open between calls.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Uses only the first node of the input, as the other inner
								// filters do.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Only tests that ScheduleDEP exists; the deeper summary path
									// is checked by the outer filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item sequence as seq2079_seq_, except that the third item is read from
		/// DeprBlockTot40Percent.
		/// </summary>
		private class seq2082_seq_: IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;

			Altova.Types.QName var2_create_qname;

			Altova.Mapforce.IMFNode var3_current;

			public seq2082_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;

				int pos;

				seq2082_seq_ closure;

				int state = 1;

				public Enumerator(seq2082_seq_ closure)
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

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Each call yields one item and advances the state from 1 to 2, 2 to 3, then 3 to
				/// 0; the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// Same lookup and conversion chain as the 30 percent sequence,
								// ending at the DeprBlockTot40Percent element.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot40Percent","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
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
		/// Outer filter paired with seq2084_filter, keeping ITR6 elements that reach
		/// PlantMachinerySummary through the first ScheduleDEP and SummaryFromDeprSch.
		/// </summary>
		private class seq2083_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq2083_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;

				int pos;

				seq2083_filter closure;

				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq2083_filter closure)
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

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Creates the inner seq2084_filter lazily on first use, from the
								// input captured by this filter.
								var2_filter = new seq2084_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Same first-match path test as seq2080_filter, so the
									// elements that pass are the ones the 40 percent or other
									// block reads can rely on.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner filter for seq2083_filter, selecting ITR6 children of the first input node that
		/// have a ScheduleDEP child.
		/// </summary>
		private class seq2084_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq2084_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;

				int pos;

				seq2084_filter closure;

				IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq2084_filter closure)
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

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The ITR6 child list is taken from the first input node only.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence as in the 30 and 40 percent versions, with the third item read from
		/// DeprBlockTot50Percent.
		/// </summary>
		private class seq2085_seq_: IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;

			Altova.Types.QName var2_create_qname;

			Altova.Mapforce.IMFNode var3_current;

			public seq2085_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;

				int pos;

				seq2085_seq_ closure;

				int state = 1;

				public Enumerator(seq2085_seq_ closure)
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

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// Reads DeprBlockTot50Percent through the same first-match path
								// and whole-number conversion chain as the other block sequences.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot50Percent","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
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
		/// Outer filter over seq2087_filter, applying the same PlantMachinerySummary existence test
		/// as the other outer filters.
		/// </summary>
		private class seq2086_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq2086_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;

				int pos;

				seq2086_filter closure;

				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq2086_filter closure)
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

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The inner filter is constructed here only when enumeration
								// starts.
								var2_filter = new seq2087_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner filter for seq2086_filter, keeping ITR6 children of the first input node that have
		/// a ScheduleDEP child.
		/// </summary>
		private class seq2087_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq2087_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;

				int pos;

				seq2087_filter closure;

				IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq2087_filter closure)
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

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Only the first node of the captured input is searched for ITR6
								// children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence as in the other block sequences, with the third item read from
		/// DeprBlockTot60Percent.
		/// </summary>
		private class seq2088_seq_: IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;

			Altova.Types.QName var2_create_qname;

			Altova.Mapforce.IMFNode var3_current;

			public seq2088_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;

				int pos;

				seq2088_seq_ closure;

				int state = 1;

				public Enumerator(seq2088_seq_ closure)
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

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// Same path and conversion chain, ending at DeprBlockTot60Percent;
								// the value is computed only when this third item is requested.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot60Percent","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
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

		private partial class seq2089_filter: IEnumerable
		{
			/// <summary>
			/// Input captured at construction and read by this filter's Enumerator through its
			/// closure reference.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			public seq2089_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;

				int pos;

				seq2089_filter closure;

				/// <summary>
				/// Holds the source enumerator that this filter advances and releases.
				/// </summary>
				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq2089_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// As in the other enumerators, Reset moves to the terminal state 0 rather than
				/// back to 1, so it ends the sequence instead of restarting it.
				/// </summary>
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

				public object Current
				{
					get
					{
						return current;
					}
				}
			}
		}
	}
}
