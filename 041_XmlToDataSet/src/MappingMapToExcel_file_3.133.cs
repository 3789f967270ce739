/*
 * Builds lazy node sequences that pick ITR3 elements carrying a ScheduleCFL section and, for a
 * matched node, emit a three-item row: an attribute node, a generated attribute and a loss value
 * rendered as text. The filters chain in three levels. The innermost takes the first node of its
 * input and yields its ITR3 children that have ScheduleCFL. The middle keeps those whose first
 * ScheduleCFL has LossCFFromPrev4thYearFromAY. The outer keeps those whose CarryFwdLossDetail
 * under that path holds a chosen loss element. The filter enumerators are small state machines
 * that build their inner enumerator on the first MoveNext and dispose it once the inner sequence
 * runs out.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	
	using Altova;
	using Altova.Mapforce;
	using Altova.Functions;

	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq1418_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members
				
				/// <summary>
				/// Yields the nodes from seq1419_filter whose first ScheduleCFL child contains at
				/// least one LossCFFromPrev4thYearFromAY element. State 1 creates the inner
				/// enumerator and falls straight into state 2 in the same pass. State 2 returns on
				/// each match with the state left at 2, so the next call resumes the inner loop
				/// where it stopped. State 3 releases the inner enumerator and moves to 0.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished; once it is reached, every further call skips the
					// loop and returns false at the end.
					while (state != 0)
					{
						if (state == 1)
						{
							// The state is advanced before the inner enumerator is built, so this
							// setup runs only on the first call.
							state = 2;
							var2_filter = new seq1419_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Only the first ScheduleCFL child is inspected. For example, an
								// ITR3 with two ScheduleCFL children where only the second holds
								// LossCFFromPrev4thYearFromAY is skipped.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									// pos counts yielded items, so after the first match Position
									// reads 1, after the second 2.
									pos++;
									return true;
								}
							}
							// Reached only when the inner sequence has no more items.
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// The inner enumerator is released and its reference dropped as soon
							// as scanning completes, rather than waiting for Dispose.
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator even when called in the middle of a scan.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				#endregion
			}
		}

		/// <summary>
		/// Yields the ITR3 children of the first node in the given sequence that have at least one
		/// ScheduleCFL child; items after the first input node are never examined.
		/// </summary>
		private class seq1419_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Each GetEnumerator call gets its own Enumerator, so separate enumerations keep
				/// separate state while sharing the captured input sequence.
				/// </summary>
				public Enumerator(seq1419_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Same four-state scheme as the other filters, but the inner sequence here is the
				/// ITR3 child list itself rather than another filter.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Core.First takes only the leading input node; with two input nodes,
							// only the ITR3 children of the first are scanned.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// An ITR3 child without any ScheduleCFL child is skipped rather
								// than yielded.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									// Position counts only the ITR3 children that passed the test,
									// not every child scanned.
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							// Setting 0 before disposing means later calls return false without
							// touching the released enumerator.
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				
				#endregion

				#region data members
				private object current;
				private int pos;
				private seq1419_filter closure;
				/// <summary>
				/// Created on the first MoveNext and set back to null once the scan ends or the
				/// enumerator is disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext performs the setup; 2 scans, 3 cleans up, 0 is
				/// finished.
				/// </summary>
				private int state = 1;
				#endregion
			}
			#region IEnumerable Members

			/// <summary>
			/// A fresh enumerator per call; no enumeration state lives on the filter itself.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			#endregion

            #region data members
            /// <summary>
            /// Input sequence; only its first item is read.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1419_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                             this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #endregion
		}

		/// <summary>
		/// Yields exactly three items per enumeration. The first is the supplied attribute node and
		/// the second a newly created attribute holding the string "n". The third is the HPLossCF
		/// value under ScheduleCFL, LossCFFromPrev4thYearFromAY and CarryFwdLossDetail of the given
		/// node, converted to text.
		/// </summary>
		private class seq1420_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1420_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Each case sets the next state before returning, so successive calls step 1, 2,
				/// 3, then 0, and every call after the third item returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 0:
							return false;
						case 1:
							state = 2;
							// The stored node is handed out as is; no new node is built for the
							// first item.
							current = closure.var1_create_attribute_qname; pos++; return true;
						case 2:
							state = 3;
							// A new attribute node is created each time an enumeration reaches
							// this step, so two enumerations yield distinct attribute objects with
							// the same name and value.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
						case 3:
							// The state is set to 0 before the value is computed, so if the lookup
							// or a conversion throws, the sequence still counts as finished.
							state = 0;
							// The path takes the first match at each level: ScheduleCFL,
							// LossCFFromPrev4thYearFromAY, CarryFwdLossDetail, then HPLossCF. The
							// element text is parsed as a decimal and passed through integer,
							// unsigned long, decimal and double conversions before becoming a
							// string; for the text 1500 each step carries the value 1500.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
						}
						break;
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, as this enumerator owns no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				
				#endregion

				#region data members
				private object current;
				private int pos;
				private seq1420_seq_ closure;
				private int state = 1;
				#endregion
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			#endregion

            #region data members
            /// <summary>
            /// Returned unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name given to the attribute created for the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node whose ScheduleCFL path supplies the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            public seq1420_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                             this.var1_create_attribute_qname = var1_create_attribute_qname;
                             this.var2_create_qname = var2_create_qname;
                             this.var3_current = var3_current;
            }

            #endregion
		}

		/// <summary>
		/// Narrows seq1422_filter's output to nodes whose first CarryFwdLossDetail, under the first
		/// LossCFFromPrev4thYearFromAY of the first ScheduleCFL, has a BusLossOthThanSpecLossCF
		/// child.
		/// </summary>
		private class seq1421_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1421_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// seq1422_filter itself wraps seq1423_filter, so the input passes
							// through three levels of filtering before this test.
							var2_filter = new seq1422_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// The inner filters already ensure that ScheduleCFL and
								// LossCFFromPrev4thYearFromAY exist, so the outcome hinges on
								// CarryFwdLossDetail and BusLossOthThanSpecLossCF; a node lacking
								// either is skipped.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// Disposing this enumerator reaches down the chain through the wrapped
							// filter enumerators.
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Early disposal releases the whole inner chain mid-scan.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				#endregion

				#region data members
				private object current;
				private int pos;
				private seq1421_filter closure;
				/// <summary>
				/// Enumerator over seq1422_filter, created lazily in state 1.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				#endregion
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			#endregion

            #region data members
            /// <summary>
            /// Passed on untouched to seq1422_filter; this class does not read it directly.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1421_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                             this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #endregion
		}

		/// <summary>
		/// Same LossCFFromPrev4thYearFromAY test as seq1418_filter, applied over seq1423_filter and
		/// feeding seq1421_filter.
		/// </summary>
		private class seq1422_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1422_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Inner ITR3 selection is built only when the first item is requested.
							var2_filter = new seq1423_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// A node whose first ScheduleCFL lacks LossCFFromPrev4thYearFromAY
								// is dropped here even if a later ScheduleCFL has it.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				#endregion

				#region data members
				private object current;
				private int pos;
				private seq1422_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				#endregion
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			#endregion

            #region data members
            /// <summary>
            /// Forwarded to seq1423_filter, which uses only its first item.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1422_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                             this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #endregion
		}

		/// <summary>
		/// Same selection as seq1419_filter: ITR3 children of the first input node that contain
		/// ScheduleCFL.
		/// </summary>
		private class seq1423_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1423_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Only the first input node is used as the parent whose ITR3 children
							// are scanned.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// The existence check reads the child list without moving the
								// outer scan forward.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				
				#endregion

				#region data members
				private object current;
				private int pos;
				private seq1423_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Initial value 1 triggers the one-time setup on the first MoveNext.
				/// </summary>
				private int state = 1;
				#endregion
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			#endregion

            #region data members
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1423_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                             this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #endregion
		}

		/// <summary>
		/// Three-item row like seq1420_seq_, but the third item is the BusLossOthThanSpecLossCF
		/// value, matching what seq1421_filter tests for.
		/// </summary>
		private class seq1424_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1424_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Steps 1, 2, 3, then 0; after the third item every call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 0:
							return false;
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname; pos++; return true;
						case 2:
							state = 3;
							// The second item always carries the string "n" whatever the input
							// node holds.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
						case 3:
							state = 0;
							// Reads the first BusLossOthThanSpecLossCF along the first-match path
							// under var3_current and converts it through the same decimal,
							// integer, unsigned long and double chain; text 250 comes through as
							// the value 250 at each step.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
						}
						break;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				
				#endregion

				#region data members
				private object current;
				private int pos;
				private seq1424_seq_ closure;
				private int state = 1;
				#endregion
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			#endregion

            #region data members
            /// <summary>
            /// Yielded unchanged as the first row item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node whose ScheduleCFL path supplies the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            public seq1424_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                             this.var1_create_attribute_qname = var1_create_attribute_qname;
                             this.var2_create_qname = var2_create_qname;
                             this.var3_current = var3_current;
            }

            #endregion
		}

		/// <summary>
		/// Outer filter for LossFrmSpecBusCF, built on seq1426_filter and seq1427_filter; it keeps
		/// nodes whose first CarryFwdLossDetail has that child.
		/// </summary>
		private class seq1425_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1425_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The three-level chain is created lazily here on the first MoveNext.
							var2_filter = new seq1426_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Only first matches are followed at each level, so a
								// LossFrmSpecBusCF under a second CarryFwdLossDetail does not make
								// the node pass.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Releases the chained inner enumerators even if scanning was cut short.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				#endregion

				#region data members
				private object current;
				private int pos;
				private seq1425_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				#endregion
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			#endregion

            #region data members
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1425_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                             this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #endregion
		}

		/// <summary>
		/// Middle filter for the LossFrmSpecBusCF chain: keeps nodes from seq1427_filter whose
		/// first ScheduleCFL has LossCFFromPrev4thYearFromAY.
		/// </summary>
		private class seq1426_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1426_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							var2_filter = new seq1427_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Same test as in seq1422_filter and seq1418_filter.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				#endregion

				#region data members
				private object current;
				private int pos;
				private seq1426_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				#endregion
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			#endregion

            #region data members
            /// <summary>
            /// Forwarded to seq1427_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1426_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                             this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #endregion
		}

		/// <summary>
		/// Innermost filter of the LossFrmSpecBusCF chain, selecting ITR3 children of the first
		/// input node that contain ScheduleCFL.
		/// </summary>
		private class seq1427_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1427_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Children are taken from the first input node only.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// Any ScheduleCFL child suffices here; the later filters examine
								// only the first one.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				
				#endregion

				#region data members
				private object current;
				private int pos;
				private seq1427_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				#endregion
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			#endregion

            #region data members
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1427_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                             this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #endregion
		}

		/// <summary>
		/// Three-item row whose third item is the LossFrmSpecBusCF value, paired with
		/// seq1425_filter.
		/// </summary>
		private class seq1428_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1428_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 0:
							return false;
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname; pos++; return true;
						case 2:
							state = 3;
							// Each enumeration builds its own attribute with the given name and
							// value "n".
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
						case 3:
							state = 0;
							// Follows the first ScheduleCFL, LossCFFromPrev4thYearFromAY,
							// CarryFwdLossDetail and LossFrmSpecBusCF, then parses and converts
							// the text; for 900 each step holds 900.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
						}
						break;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				
				#endregion

				#region data members
				private object current;
				private int pos;
				private seq1428_seq_ closure;
				private int state = 1;
				#endregion
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			#endregion

            #region data members
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node whose ScheduleCFL path supplies the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            public seq1428_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                             this.var1_create_attribute_qname = var1_create_attribute_qname;
                             this.var2_create_qname = var2_create_qname;
                             this.var3_current = var3_current;
            }

            #endregion
		}

		private partial class seq1429_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The enumerator reads its input sequence through this captured filter.
				/// </summary>
				public Enumerator(seq1429_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				#endregion

				#region data members
				private object current;
				private int pos;
				private seq1429_filter closure;
				/// <summary>
				/// Inner enumerator slot; it starts out null.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, the same initial state the other filter enumerators use to trigger
				/// their setup.
				/// </summary>
				private int state = 1;
				#endregion
			}
			#region IEnumerable Members

			/// <summary>
			/// Each call returns a new enumerator with its own state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			#endregion

            #region data members
            /// <summary>
            /// Input sequence shared by every enumerator of this filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1429_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                             this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #endregion
		}

	}
}
