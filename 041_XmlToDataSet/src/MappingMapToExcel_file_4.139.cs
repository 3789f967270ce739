/*
 * Reads values out of an XML tax-return tree and turns them into cells for a spreadsheet. It does
 * this through lazy, single-pass enumerators, each driven by an integer state field. The filter
 * classes form chains: each seq15xx_filter opens the enumerator of the next-numbered filter and
 * passes on only the nodes whose descendant path exists. The innermost filter starts from the ITR4
 * children of the first input node and keeps those that have a ScheduleCFL child. The seq_ classes
 * yield a fixed sequence: two attribute nodes supplied by the caller, then one or two items
 * computed from the node they were given.
 */
namespace XmlToDataSet
{
/// Represents a runtime instance of a transformation built with MapForce.

	using System.Xml.Schema;
	using System.Xml.XPath;
	using System.Collections;
	using Altova;
	using Altova.Mapforce;
	using Altova.Functions;

	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1507_seq_ : System.Collections.IEnumerable
		{
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Yields three items in order: the two stored attribute nodes, then a text value.
			/// After the third call state is 0, so every later call returns false.
			/// </summary>
			public bool MoveNext()
			{
				// State 0 is the end state. Each case returns before the loop runs again, so the
				// loop body runs at most once per call here.
				while (state != 0)
				{
					switch (state)
					{
						// The first call hands back the first caller-supplied node unchanged and
						// advances to state 2. pos counts the items handed out, so Position is 1
						// after this call.
						case 1:
							state = 2 ;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3 ;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0 ;
							// Follows the first ScheduleCFL, then its first
							// LossCFFromPrev4thYearFromAY, CarryFwdLossDetail and LTCGLossCF. The
							// node text then runs through decimal, integer, unsigned long, decimal
							// and double before it is formatted back to text. For example, a text
							// of 1500 becomes decimal 1500, then 1500 at each integer step, then
							// double 1500.0, then its string form.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
				}
				// Reached only when state is already 0 on entry, which means the sequence is
				// finished.
				return false;
			}

			/// <summary>
			/// This enumerator opens no inner enumerator, so there is nothing to release.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}
		/// <summary>
		/// Keeps the nodes from the seq1509 chain whose first ScheduleCFL, first
		/// LossCFFromPrev4thYearFromAY and first CarryFwdLossDetail lead to at least one
		/// OthSrcLossRaceHorseCF element. The test is the same path that seq1511 reads its value
		/// from.
		/// </summary>
		private class seq1508_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence is stored unread. Nothing is evaluated until an enumerator's
			/// MoveNext is called, and each call to GetEnumerator starts a fresh pass.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1508_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1508_filter closure;
				/// <summary>
				/// The inner enumerator from seq1509_filter. It is null before the first MoveNext
				/// and again after the filter ends or Dispose runs.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means scanning the inner enumerator, 3 means the inner
				/// enumerator is exhausted and must be released, and 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1508_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, so a later MoveNext returns false at once. The inner enumerator
				/// is left as it is.
				/// </summary>
				public void Reset()
				{
					state = 0 ;
					pos = 0 ;
				}

				/// <summary>
				/// The number of matching nodes handed out so far. It is 0 before the first
				/// successful MoveNext.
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
				/// Each call resumes the scan where the previous match left off, because state
				/// stays 2 between matches. A call returns false exactly once, when the inner
				/// sequence runs out; after that it keeps returning false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2 ;
								// The inner chain is built lazily on the first MoveNext, not in
								// the constructor. The break then sends the outer while loop
								// straight into case 2 within the same call.
								var2_filter = new seq1509_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// Keeps pulling from the inner enumerator until a node passes the
								// test. Non-matching nodes are skipped and never counted in pos.
								while (var2_filter.MoveNext())
								{
									// Core.First takes only the first element at each level. A
									// node whose first ScheduleCFL lacks the path is rejected,
									// even if a later ScheduleCFL has it.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
									{
										// The node is passed through unchanged. Filtering never
										// copies or builds nodes.
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// The break loops back into case 3 in the same call, so the inner
								// enumerator is released before false is returned.
								state = 3;
								break;
							case 3:
								state = 0;
								// The inner enumerator is disposed and the field cleared here. A
								// later Dispose call therefore passes null to MFEnumerator.Dispose
								// rather than disposing the same enumerator twice.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Lets a caller that stops early release the inner chain. This matters when
				/// enumeration ends while state is still 2.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// The middle stage of the 4th-year chain. It keeps the nodes from seq1510_filter whose
		/// first ScheduleCFL has at least one LossCFFromPrev4thYearFromAY child.
		/// </summary>
		private class seq1509_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1509_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1509_filter closure;
				System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1509_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0 ;
					pos = 0 ;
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
								state = 2 ;
								// Opens the innermost stage on the same input sequence. Every
								// stage in a chain receives the original input, not the output of
								// another stage.
								var2_filter = new seq1510_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Checks only for the presence of the element. Its content is
									// not read at this stage.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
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
		/// The root stage of a chain. It yields the ITR4 children of the first input node that have
		/// at least one ScheduleCFL child.
		/// </summary>
		private class seq1510_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1510_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1510_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1510_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0 ;
					pos = 0 ;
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
								state = 2 ;
								// Only the first node of the input is used. Any further input
								// nodes are ignored, so an input of three roots searches just the
								// first.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// The ITR4 element itself is yielded, not its ScheduleCFL, so
									// later stages walk down from ITR4 again.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								// Returns false directly instead of breaking, because state is now
								// 0 and the loop would exit anyway.
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// The inner enumerator here comes from Core.FilterElements rather than from
				/// another filter class. It is released the same way.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Produces the items for one cell: two caller-supplied attribute nodes, then the number
		/// found under the 4th-year OthSrcLossRaceHorseCF element of the node given as
		/// var3_current.
		/// </summary>
		private class seq1511_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node the value is read from. The stored attribute nodes are yielded as is and
			/// not inspected.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1511_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1511_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1511_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0 ;
					pos = 0 ;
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
				/// A fixed three-step sequence. After the three items Position is 3, and MoveNext
				/// returns false from then on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2 ;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3 ;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0 ;
								// The path matches the test in seq1508_filter. The text goes
								// through the same decimal-integer-unsigned-double chain as the
								// LTCGLossCF value, so a text of 250 comes out as the string form
								// of 250.0.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No enumerator or other resource is held, so Dispose has no work.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Keeps the nodes from seq1513_filter whose first ScheduleCFL has a
		/// LossCFFromPrev3rdYearFromAY child. It tests only that the element is present, not what
		/// it contains.
		/// </summary>
		private class seq1512_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1512_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1512_filter closure;
				System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1512_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0 ;
					pos = 0 ;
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
								state = 2 ;
								var2_filter = new seq1513_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Compared with seq1509, this test differs only in the element
									// it looks for.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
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
		/// A root stage identical in logic to seq1510_filter. It feeds the 3rd-year chain that
		/// starts at seq1512_filter.
		/// </summary>
		private class seq1513_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1513_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1513_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1513_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0 ;
					pos = 0 ;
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
								state = 2 ;
								// As in the other root stages, only the first input node is
								// searched for ITR4 children.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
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

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields four items: two caller-supplied attributes, an attribute named f with value d,
		/// and a spreadsheet date number. The extra attribute sits between the stored nodes and the
		/// value.
		/// </summary>
		private class seq1514_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1514_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1514_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1514_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0 ;
					pos = 0 ;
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
								state = 2 ;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3 ;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 4 ;
								// A new attribute node is built on each pass, so each enumeration
								// yields a separate instance rather than a shared one.
								current = Core.CreateAttribute(Core.CreateQName("f", ""), Core.Box("d"));
								pos++;
								return true;
							case 4:
								state = 0 ;
								// Reads the text of the first DateOfFiling under the first
								// 3rd-year CarryFwdLossDetail and parses it as a date.
								// Xlsx.DateToXLSX turns that date into a double, which is then
								// formatted as text.
								current = CoreTypes.DoubleToString(Xlsx.DateToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
								pos++;
								return true;
						}
					}
					// Only reached once state is 0, which happens after the fourth item has been
					// yielded.
					return false;
				}

				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Keeps the nodes from seq1516_filter whose first 3rd-year CarryFwdLossDetail has at least
		/// one HPLossCF element. It is the outer stage of a three-stage chain that ends at
		/// seq1517_filter.
		/// </summary>
		private class seq1515_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1515_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1515_filter closure;
				System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1515_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0 ;
					pos = 0 ;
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
								state = 2 ;
								// Opens seq1516_filter, which in turn opens seq1517_filter. Each
								// stage therefore holds one live enumerator for as long as it is
								// in state 2.
								var2_filter = new seq1516_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// The deepest test in this chain. A node passes only if every
									// first element along the path exists and HPLossCF is present
									// under the last one.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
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
		/// Repeats the LossCFFromPrev3rdYearFromAY test of seq1512_filter, but sits over its own
		/// root stage, seq1517_filter.
		/// </summary>
		private class seq1516_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1516_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1516_filter closure;
				System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1516_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0 ;
					pos = 0 ;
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
								state = 2 ;
								var2_filter = new seq1517_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// This check is repeated one stage up, inside seq1515_filter's
									// longer path, through the same first-element steps.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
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
		/// A root stage for the HPLossCF chain. It yields ITR4 children of the first input node
		/// that contain ScheduleCFL.
		/// </summary>
		private class seq1517_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1517_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1517_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1517_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0 ;
					pos = 0 ;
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
								state = 2 ;
								// The ITR4 lookup uses a different namespace from the master
								// namespace used for every element below it.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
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

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq1518_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The constructor fills these three fields and nothing reassigns them, so every
			/// enumerator made by GetEnumerator reads the same nodes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the nodes without reading them. Any work on var3_current happens during
			/// enumeration, not here.
			/// </summary>
			public seq1518_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the sequence can be
			/// walked again from the beginning.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1518_seq_ closure;
				/// <summary>
				/// State starts at 1, the first step of the sequence. A value of 0 marks the
				/// enumerator as finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1518_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Clears both the state and the item count. With state at 0, MoveNext reports the
				/// end.
				/// </summary>
				public void Reset()
				{
					state = 0 ;
					pos = 0 ;
				}

				/// <summary>
				/// Reports how many items have been handed out so far, as counted by pos.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Holds the last item handed out. It still holds that item after MoveNext returns
				/// false, because nothing clears it.
				/// </summary>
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
