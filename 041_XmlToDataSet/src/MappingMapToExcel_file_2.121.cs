/*
 * Builds lazy sequences over parsed ITR2 XML nodes that pick out carry-forward loss records and
 * turn their values into attribute nodes and text for a spreadsheet. Each sequence class stores
 * its constructor arguments and hands itself to a nested Enumerator as closure. That enumerator's
 * MoveNext is a resumable state machine: state 1 means not started, 2 means mid-iteration or next
 * item pending, 3 or higher marks a later resume point, and 0 means finished. Filter sequences are
 * stacked so that each stage pulls from the one below and passes on only the nodes whose
 * descendant path exists, as in seq1326 over seq1327 over seq1328. The seq_ classes emit a fixed
 * short run of items: a supplied attribute node, one or two created attributes, and then a value
 * read along the ScheduleCFL path of a given node.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq1323_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields, one per call, the nodes from a seq1324_filter over the closure's input
				/// whose first ScheduleCFL child has at least one LossCFFromPrev6thYearFromAY
				/// child. The switch jumps to the label that matches the saved state, so a call
				/// after a yield resumes the inner while loop instead of rebuilding the source.
				/// </summary>
				public bool MoveNext()
				{
					// With state 0 the loop body is skipped, so every call after exhaustion
					// returns false without touching the inner source, which was released and set
					// to null.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto enter;
							case 2:
								goto next1;
							case 3:
								goto next2;
						}
						continue;
						enter: ;
						// State is set before the source is built so that the next call resumes at
						// next1 instead of entering again.
						state = 2;
						// The inner stage is built from the same captured input, so only ITR2
						// nodes that already carry a ScheduleCFL child reach the test below.
						var2_filter = new XmlToDataSet.MappingMapToExcel_file_2.seq1324_filter(closure.var1_filter_elements_qname/*generic_var_1*/).GetEnumerator();
						next1: 
						while (true)
						{
							state = 2;
							// Once the inner source runs dry, state 3 records that it is spent and
							// control jumps straight to the cleanup at next2.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto next2;
							}
							// Only the earliest ScheduleCFL child is examined, so a node whose
							// first ScheduleCFL lacks the loss element is skipped even if a later
							// ScheduleCFL has one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						// The match is stored in current and pos counts the yields, so after three
						// matches Position reads 3.
						current = var2_filter.Current;
						pos++;
						return true;
						// State 0 is set before the inner enumerator is released, and the field is
						// nulled so the enumerator holds no reference to the spent source.
						next2: 
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
                #region IDisposable Members
                /// <summary>
                /// Releases the inner source when enumeration stops early, for example when a
                /// foreach breaks after the first match. After normal exhaustion the field is
                /// already null.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }

                #endregion
            }
		}
		/// <summary>
		/// Innermost stage under seq1323_filter: yields each ITR2 child element of the first input
		/// node that has a ScheduleCFL child.
		/// </summary>
		private class seq1324_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input is only stored here, so nothing in it is evaluated until an enumerator
			/// makes its first MoveNext call.
			/// </summary>
			public seq1324_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Only the first item of this sequence is read, once, when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Each call returns a new Enumerator that shares this instance as closure, so separate
			/// passes over the same input keep separate state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1324_filter closure)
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
				/// <summary>
				/// Returns the node from the most recent true result. The value is not cleared when
				/// MoveNext later returns false.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				private object current;
				/// <summary>
				/// Incremented just before each true return, so it equals the number of items
				/// yielded.
				/// </summary>
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1324_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children. It is created on the first MoveNext and set
				/// to null once exhausted.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname/*generic_var_3*/;
				/// <summary>
				/// Starts at 1 so the first MoveNext enters at the top and builds the child
				/// enumerator.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Each call advances the child enumerator until one child has a ScheduleCFL
				/// element, then returns true with that child in Current. If no such child remains,
				/// it releases the enumerator and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto enter;
							case 2:
								goto next1;
							case 3:
								goto next2;
						}
						continue;
						enter: ;
						state = 2;
						// Only the first node of the captured input is searched for ITR2 elements.
						// ITR2 elements under later input nodes are not seen.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname/*generic_var_1*/)).GetEnumerator();
						next1: 
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto next2;
							}
							// A child passes when it has any ScheduleCFL element. For example,
							// children A (with one), B (without) and C (with one) give two yields,
							// A then C, and a third call returns false.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						next2: 
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
                #region IDisposable Members
                /// <summary>
                /// Releases the child enumerator if enumeration stopped before the end. Otherwise
                /// MoveNext has already released it and set it to null.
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
		/// Captures an attribute node, a qualified name and a context node. It yields four items in
		/// order: the captured attribute, an attribute named by the qualified name with value n, an
		/// attribute named f with value d, and the filing date as a number string.
		/// </summary>
		private class seq1325_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only references are stored here. The date is read from var3_current lazily, when the
			/// fourth item is requested.
			/// </summary>
			public seq1325_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// A fresh Enumerator per call means every pass yields all four items again from the
			/// start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1325_seq_ closure)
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
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1325_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first call yields the captured attribute. Values 2 to 4
				/// select which item the next call yields.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Each call yields one item, moves state on and returns. Trace: calls one to four
				/// return true with pos going 1 to 4, and call five finds state 0 and returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							goto enter;
							case 2:
							goto resume1;
							case 3:
							goto resume2;
							case 4:
							goto resume3;
						}
						continue;
						enter: ;
						state = 2;
						// First item is the attribute argument from the constructor, yielded
						// without any change.
						current = closure.var1_create_attribute_qname/*generic_var_2*/;
						pos++;
						return true;
						resume1: ;
						state = 3;
						// Second item pairs the captured qualified name with the fixed value n.
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname/*generic_var_3*/, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
						resume2: ;
						state = 4;
						// Third item has the name f with an empty namespace and the value d.
						current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
						pos++;
						return true;
						resume3: ;
						// State 0 is set before the last item is yielded, so the next call fails
						// the while condition and returns false.
						state = 0;
						// Walks ScheduleCFL, LossCFFromPrev6thYearFromAY, CarryFwdLossDetail and
						// DateOfFiling, taking the first match at each level. It then parses the
						// text as a date, converts it to an XLSX serial day number and renders
						// that as a string. No level is checked for presence here, so the result
						// for a missing element or an unparsable date is decided by First,
						// NodeToString and ParseDate.
						current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
    					pos++;
						return true;
					}
					return false;
				}
                #region IDisposable Members
                /// <summary>
                /// Nothing to release: this enumerator opens no inner enumerator and only reads its
                /// closure.
                /// </summary>
                public void Dispose()
                {
                }

                #endregion
            }
		}
		/// <summary>
		/// Outermost of three stages: passes on the nodes from seq1327_filter whose ScheduleCFL,
		/// LossCFFromPrev6thYearFromAY, CarryFwdLossDetail path holds an HPLossCF element.
		/// </summary>
		private class seq1326_filter : System.Collections.IEnumerable
		{
			public seq1326_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1326_filter closure)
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
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1326_filter closure;
				/// <summary>
				/// Enumerator over the middle stage. It is built on the first MoveNext and released
				/// and nulled when exhausted.
				/// </summary>
				private System.Collections.IEnumerator var2_filter/*generic_var_3*/;
				private int state = 1;
				/// <summary>
				/// Like the other filter enumerators, each call returns true with the next passing
				/// node, or returns false after releasing the source.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto enter;
							case 2:
								goto next1;
							case 3:
								goto next2;
						}
						continue;
						enter: ;
						state = 2;
						// Because the middle stage is built here, nodes that reach the test
						// already have a ScheduleCFL child and a loss element under their first
						// ScheduleCFL.
						var2_filter = new XmlToDataSet.MappingMapToExcel_file_2.seq1327_filter(closure.var1_filter_elements_qname/*generic_var_1*/).GetEnumerator();
						next1: 
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto next2;
							}
							// Each level takes only its first match, so a node qualifies only when
							// HPLossCF sits under the first CarryFwdLossDetail of the first loss
							// element of the first ScheduleCFL.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						// The yielded item is the ITR2 node itself, not the HPLossCF element found
						// under it.
						current = var2_filter.Current;
						pos++;
						return true;
						next2: 
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
                #region IDisposable Members
                /// <summary>
                /// Releases the middle-stage enumerator, and with it that stage's own inner source
                /// only if that stage's Dispose is reached through MFEnumerator.Dispose.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }

                #endregion
            }
		}
		/// <summary>
		/// Middle stage of the HPLossCF chain: it uses the same LossCFFromPrev6thYearFromAY test as
		/// seq1323_filter, over seq1328_filter.
		/// </summary>
		private class seq1327_filter : System.Collections.IEnumerable
		{
			public seq1327_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1327_filter closure)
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
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1327_filter closure;
				private System.Collections.IEnumerator var2_filter/*generic_var_3*/;
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto enter;
							case 2:
								goto next1;
							case 3:
								goto next2;
						}
						continue;
						enter: ;
						state = 2;
						// The innermost stage is built here, on the first call only. Later calls
						// resume at next1 and keep pulling from it.
						var2_filter = new XmlToDataSet.MappingMapToExcel_file_2.seq1328_filter(closure.var1_filter_elements_qname/*generic_var_1*/).GetEnumerator();
						next1: 
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto next2;
							}
							// Nodes whose first ScheduleCFL has no LossCFFromPrev6thYearFromAY
							// child are skipped, and the loop moves on to the next one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						next2: 
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
                #region IDisposable Members
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }

                #endregion
            }
		}
		/// <summary>
		/// Innermost stage of the HPLossCF chain, with the same ITR2 and ScheduleCFL test as
		/// seq1324_filter.
		/// </summary>
		private class seq1328_filter : System.Collections.IEnumerable
		{
			public seq1328_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1328_filter closure)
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
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1328_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname/*generic_var_3*/;
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto enter;
							case 2:
								goto next1;
							case 3:
								goto next2;
						}
						continue;
						enter: ;
						state = 2;
						// Only direct ITR2 matches under the first input node are enumerated.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname/*generic_var_1*/)).GetEnumerator();
						next1: 
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto next2;
							}
							// At this level only the presence of ScheduleCFL is tested. The deeper
							// path is checked by the stages above.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						next2: 
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
                #region IDisposable Members
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }

                #endregion
            }
		}
		/// <summary>
		/// Yields three items: the captured attribute, an attribute named by the qualified name
		/// with value n, and the HPLossCF amount as text.
		/// </summary>
		private class seq1329_seq_ : System.Collections.IEnumerable
		{
			public seq1329_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1329_seq_ closure)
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
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1329_seq_ closure;
				private int state = 1;
				/// <summary>
				/// Three states produce the three items. Trace: calls one to three return true with
				/// pos 1 to 3, and call four returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							goto enter;
							case 2:
							goto resume1;
							case 3:
							goto resume2;
						}
						continue;
						enter: ;
						state = 2;
						// First item is the constructor's attribute argument as given.
						current = closure.var1_create_attribute_qname/*generic_var_2*/;
						pos++;
						return true;
						resume1: ;
						state = 3;
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname/*generic_var_3*/, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
						resume2: ;
						// The amount is the last item, so state becomes 0 before it is yielded.
						state = 0;
						// Reads the first HPLossCF along the first-match ScheduleCFL path and
						// parses it as a decimal. The value then passes through integer and
						// unsigned long conversions before it is rendered as a double string. No
						// element on the path is checked for presence here.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
    					pos++;
						return true;
					}
					return false;
				}
                #region IDisposable Members
                /// <summary>
                /// Empty because this enumerator holds no inner enumerator.
                /// </summary>
                public void Dispose()
                {
                }

                #endregion
            }
		}
		/// <summary>
		/// Outermost stage of the business-loss chain: passes on nodes from seq1331_filter that
		/// have a BusLossOthThanSpecLossCF element under the first-match CarryFwdLossDetail path.
		/// </summary>
		private class seq1330_filter : System.Collections.IEnumerable
		{
			public seq1330_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1330_filter closure)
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
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1330_filter closure;
				private System.Collections.IEnumerator var2_filter/*generic_var_3*/;
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto enter;
							case 2:
								goto next1;
							case 3:
								goto next2;
						}
						continue;
						enter: ;
						state = 2;
						// Builds the middle stage once, so the test below sees only nodes that
						// already hold a loss element under their first ScheduleCFL.
						var2_filter = new XmlToDataSet.MappingMapToExcel_file_2.seq1331_filter(closure.var1_filter_elements_qname/*generic_var_1*/).GetEnumerator();
						next1: 
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto next2;
							}
							// The same first-match rule as the HPLossCF chain applies at every
							// level of this path.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						next2: 
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
                #region IDisposable Members
                /// <summary>
                /// Releases the middle stage if the caller stops before the end.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }

                #endregion
            }
		}
		/// <summary>
		/// Middle stage of the business-loss chain, over seq1332_filter, with the
		/// LossCFFromPrev6thYearFromAY test.
		/// </summary>
		private class seq1331_filter : System.Collections.IEnumerable
		{
			public seq1331_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1331_filter closure)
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
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1331_filter closure;
				private System.Collections.IEnumerator var2_filter/*generic_var_3*/;
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto enter;
							case 2:
								goto next1;
							case 3:
								goto next2;
						}
						continue;
						enter: ;
						state = 2;
						var2_filter = new XmlToDataSet.MappingMapToExcel_file_2.seq1332_filter(closure.var1_filter_elements_qname/*generic_var_1*/).GetEnumerator();
						next1: 
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto next2;
							}
							// Only the first ScheduleCFL of each node is inspected for the loss
							// element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						next2: 
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
                #region IDisposable Members
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }

                #endregion
            }
		}
		/// <summary>
		/// Innermost stage of the business-loss chain: it yields ITR2 children of the first input
		/// node that have a ScheduleCFL child.
		/// </summary>
		private class seq1332_filter : System.Collections.IEnumerable
		{
			public seq1332_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1332_filter closure)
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
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1332_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname/*generic_var_3*/;
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto enter;
							case 2:
								goto next1;
							case 3:
								goto next2;
						}
						continue;
						enter: ;
						state = 2;
						// Searches only the first input node. An empty result makes the first
						// MoveNext go straight to cleanup and return false.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname/*generic_var_1*/)).GetEnumerator();
						next1: 
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto next2;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						next2: 
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
                #region IDisposable Members
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }

                #endregion
            }
		}
		/// <summary>
		/// Yields three items: the captured attribute, an attribute named by the qualified name
		/// with value n, and the BusLossOthThanSpecLossCF amount as text.
		/// </summary>
		private class seq1333_seq_ : System.Collections.IEnumerable
		{
			public seq1333_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1333_seq_ closure)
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
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1333_seq_ closure;
				private int state = 1;
				/// <summary>
				/// Same three-step machine as seq1329_seq_. Only the element read in the last step
				/// differs.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							goto enter;
							case 2:
							goto resume1;
							case 3:
							goto resume2;
						}
						continue;
						enter: ;
						state = 2;
						current = closure.var1_create_attribute_qname/*generic_var_2*/;
						pos++;
						return true;
						resume1: ;
						state = 3;
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname/*generic_var_3*/, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
						resume2: ;
						// Finishing state is set first, so a fourth call returns false.
						state = 0;
						// Reads the first BusLossOthThanSpecLossCF along the first-match
						// ScheduleCFL path and converts it with the same decimal, integer,
						// unsigned long and double chain as the HPLossCF amount.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
    					pos++;
						return true;
					}
					return false;
				}
                #region IDisposable Members
                /// <summary>
                /// Nothing to release: no inner enumerator is opened.
                /// </summary>
                public void Dispose()
                {
                }

                #endregion
            }
		}
		private partial class seq1334_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the input sequence for enumerators to read lazily.
			/// </summary>
			public seq1334_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Each call makes a new Enumerator over this same closure.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1334_filter closure)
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
				private object current;
				private int pos;
				/// <summary>
				/// Shared closure whose captured input this enumerator reads.
				/// </summary>
				private XmlToDataSet.MappingMapToExcel_file_2.seq1334_filter closure;
				/// <summary>
				/// Inner enumerator field, in the same role that var2_filter has in the other
				/// filter enumerators.
				/// </summary>
				private System.Collections.IEnumerator var2_filter/*generic_var_3*/;
				/// <summary>
				/// Starts at 1, matching the entry state used by every other enumerator here.
				/// </summary>
				private int state = 1;
			}
		}
	}
}
