/*
 * Builds lazy node sequences that pick ITR5 elements out of an XML input and turn numbers nested
 * under ScheduleCYLA into three-item rows. Each class keeps its constructor arguments as a
 * closure, and GetEnumerator returns a fresh state-machine enumerator, so no work happens until
 * MoveNext is called. The filters nest. The outer filter starts the inner one's enumerator on its
 * first MoveNext and passes on only the nodes in which a deeper element path exists. The innermost
 * filter reads the ITR5 children of the first input node. The seq_ classes emit, in order, a
 * supplied attribute node, a new attribute valued "n", and a number read from a nested element.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq845_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields three items, one per call, and then stops. Call 1 returns the supplied
				/// attribute node (pos 1). Call 2 returns a new attribute (pos 2). Call 3 returns
				/// the HPlossCurYrSetoff number (pos 3). Call 4 finds state 0, skips the loop and
				/// returns false. Each case sets the next state before returning, so the following
				/// call resumes at the right step.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The caller's node passes through unchanged as the first item of
								// the row.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								// The attribute is created anew on every enumeration. Its name
								// comes from the closure and its value is always the boxed string
								// "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// Read from the inside out: first ScheduleCYLA child of
								// var3_current, then its first BusProfExclSpecProf, then its first
								// IncCYLA, then its first HPlossCurYrSetoff. The node's text is
								// parsed as a decimal and passed through integer and unsigned-long
								// conversions before being widened to double and formatted. The
								// emitted string therefore carries a whole number.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// Only reached when MoveNext is called with state already 0, so calls after
					// the end keep returning false.
					return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator and reads its
				/// values straight from the closure.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Keeps those nodes from seq847_filter whose path
		/// ScheduleCYLA/BusProfExclSpecProf/IncCYLA/OthSrcLossNoRaceHorseSetoff exists, taking the
		/// first match at each level. Together with seq847_filter and seq848_filter, every level of
		/// that path is tested before seq849_seq_ reads the leaf.
		/// </summary>
		private class seq846_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// This is the raw input, passed down unchanged to seq847_filter. Only seq848_filter
			/// looks inside it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq846_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator with its own state and position, so two loops
			/// over one instance do not interfere.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq846_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// This sets state to 0, not 1. After Reset, MoveNext returns false at once and
				/// does not restart the sequence.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far: 0 before the first successful MoveNext, then 1,
				/// 2 and so on.
				/// </summary>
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
				/// This is a pull-based filter. Case 1 opens the upstream enumerator. Case 2 loops
				/// until an upstream node passes the test (return true) or upstream runs dry. Case
				/// 3 releases upstream and returns false. A break inside the switch only restarts
				/// the while loop, so one call can pass through case 1, reject many nodes in case 2
				/// and end in case 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The upstream chain is built here rather than in the constructor,
								// so the input is only read once enumeration starts.
								var2_filter = new XmlToDataSet.MappingMapToExcel_file_5.seq847_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								state = 2;
								// Once upstream is exhausted, control moves to case 3 so the
								// upstream enumerator is disposed before false is returned.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}

								// Exists is true when at least one OthSrcLossNoRaceHorseSetoff
								// element sits under the chain of first matches. Example: an ITR5
								// whose first BusProfExclSpecProf has an IncCYLA without that
								// child is skipped, and the loop pulls the next upstream node.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									// The upstream node itself is passed on, not the nested
									// element that was tested.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;

							// This is the terminal step. State becomes 0 first, so further
							// MoveNext calls return false without touching the now-null upstream.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Lets a consumer that stops early release the upstream enumerator. After a full
				/// run, case 3 has already cleared it.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_5.seq846_filter closure;
				/// <summary>
				/// Created lazily in case 1, and set back to null in case 3 and in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// State 1 means the upstream has not been opened yet. Construction alone does no
				/// work.
				/// </summary>
				private int state = 1;
			}

		}

		/// <summary>
		/// Keeps those nodes from seq848_filter whose first ScheduleCYLA child contains a
		/// BusProfExclSpecProf element. Its enumerator follows the same four-state open, scan,
		/// release and finish pattern as seq846_filter.
		/// </summary>
		private class seq847_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq847_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq847_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter receives the same raw input, so ITR5 selection
								// happens only in seq848_filter.
								var2_filter = new XmlToDataSet.MappingMapToExcel_file_5.seq848_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}

								// Only the first ScheduleCYLA is checked. A node whose later
								// ScheduleCYLA children hold BusProfExclSpecProf but whose first
								// one does not is dropped.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;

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

				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_5.seq847_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}

		}

		/// <summary>
		/// Innermost filter. It takes the first node of the input, lists its ITR5 children and
		/// keeps those that have at least one ScheduleCYLA child.
		/// </summary>
		private class seq848_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq848_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq848_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the input is used. Any later items in the
								// sequence are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}

								// Example: the first input node has three ITR5 children and two of
								// them have ScheduleCYLA. MoveNext returns true twice (pos 1, then
								// 2). The third call skips the last child, hits the end, disposes
								// the enumerator in case 3 and returns false.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;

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

				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_5.seq848_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}

		}

		/// <summary>
		/// Produces the same three-item row as seq845_seq_, but the third item is read from
		/// OthSrcLossNoRaceHorseSetoff. That path matches the test in seq846_filter.
		/// </summary>
		private class seq849_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node whose nested elements supply the number. The closure stores it as given,
			/// and it is read on the third MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq849_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq849_seq_ closure)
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
				/// Each call returns one item of the fixed three-step row. Because state is set
				/// before each return, the fourth call falls out of the loop and returns false.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// The path here matches the one seq846_filter checks with Exists.
								// The numeric text then goes through the same parse-and-convert
								// chain as in seq845_seq_.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_5.seq849_seq_ closure;
				private int state = 1;
			}

		}

		/// <summary>
		/// A second, separate instance of the seq847_filter logic. It keeps nodes from
		/// seq851_filter whose first ScheduleCYLA has BusProfExclSpecProf, and lets another part of
		/// the mapping enumerate the same selection on its own.
		/// </summary>
		private class seq850_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq850_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq850_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter = new XmlToDataSet.MappingMapToExcel_file_5.seq851_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}

								// The same two-level test as in seq847_filter. The upstream node
								// is yielded, not the matched child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;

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

				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_5.seq850_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}

		}

		/// <summary>
		/// Same behaviour as seq848_filter: it keeps the ITR5 children of the first input node that
		/// have a ScheduleCYLA child, and is enumerated by seq850_filter.
		/// </summary>
		private class seq851_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq851_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq851_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// As in seq848_filter, later items of the input sequence are never
								// examined.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}

								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;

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

				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_5.seq851_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}

		}

		/// <summary>
		/// Row producer whose third item is the IncOfCurYrAfterSetOff value under
		/// ScheduleCYLA/BusProfExclSpecProf/IncCYLA. Apart from that leaf name, it matches
		/// seq849_seq_.
		/// </summary>
		private class seq852_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq852_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq852_seq_ closure)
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// The leaf element differs from the one in seq849_seq_. The
								// four-level navigation and the decimal, integer, unsigned-long,
								// double and string conversion chain are the same.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_5.seq852_seq_ closure;
				private int state = 1;
			}

		}

		/// <summary>
		/// Keeps those nodes from seq854_filter whose first ScheduleCYLA child contains a
		/// SpeculationIncome element. It is the counterpart of seq850_filter for that branch.
		/// </summary>
		private class seq853_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq853_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq853_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter = new XmlToDataSet.MappingMapToExcel_file_5.seq854_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}

								// Here the second level is SpeculationIncome instead of
								// BusProfExclSpecProf. The nodes passed on therefore suit the path
								// that seq855_seq_ reads.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;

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

				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_5.seq853_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}

		}

		/// <summary>
		/// Same ITR5 and ScheduleCYLA selection as seq848_filter, used as the upstream of
		/// seq853_filter.
		/// </summary>
		private class seq854_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq854_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq854_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}

								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;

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

				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_5.seq854_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}

		}

		/// <summary>
		/// Row producer whose third item is the IncOfCurYrUnderThatHead value under
		/// ScheduleCYLA/SpeculationIncome/IncCYLA.
		/// </summary>
		private class seq855_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq855_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq855_seq_ closure)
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// The path goes through SpeculationIncome rather than
								// BusProfExclSpecProf. Each level takes only its first matching
								// child before the text is converted to a whole-number string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_5.seq855_seq_ closure;
				private int state = 1;
			}

		}

		private partial class seq856_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Raw input sequence, stored for the enumerator created by GetEnumerator.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq856_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq856_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// As in the other enumerators, Reset sets state to 0 and pos to 0, which leaves
				/// the enumerator finished rather than restarted.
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

				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_5.seq856_filter closure;
				/// <summary>
				/// Holds an upstream enumerator while this filter is being walked. Like the other
				/// filters, it starts out null.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, the state in which the other filters open their upstream
				/// enumerator.
				/// </summary>
				private int state = 1;
			}
		}
	}
}
