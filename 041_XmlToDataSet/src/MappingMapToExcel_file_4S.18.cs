/*
 * Builds output XML nodes lazily. Each private class stores the qualified names and nodes it is
 * given in fields, and its nested Enumerator hands out one item per MoveNext call, using an
 * integer state that ends at 0. seq232_seq_, seq241_seq_ and seq242_seq_ yield two attribute nodes
 * and then a literal string. seq234_seq_ to seq237_seq_ yield the same two attributes and then
 * text read from a source node, and seq233_seq_ and seq240_seq_ wrap such sequences into elements
 * through Altova.Functions.Core.CreateElement. seq238_filter selects ITR4S elements that have a
 * TDSonOthThanSals child. seq239_join emits an attribute, a passed-in node, a header element built
 * by seq240_seq_ and then one element per TDSonOthThanSal source node; nothing is evaluated until
 * a caller walks an enumerator.
 */
namespace XmlToDataSet
{
	// Mapping root class
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
	{
		#region anonymous sequence functions impl.
		private partial class seq231_seq_ : System.Collections.IEnumerable // Sequence -> [create-attribute-qname,create-attribute-qname,"IncChrgSal"]
		{
			/// <summary>
			/// Yields three items: the two attribute nodes held by the owning seq231_seq_, then the
			/// literal "IncChrgSal". The integer state records which item comes next, and pos
			/// counts the items handed out so far.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator // Sequence -> [create-attribute-qname,create-attribute-qname,"IncChrgSal"]
			{
				/// <summary>
				/// Keeps a reference to the owning sequence and reads its fields only when MoveNext
				/// runs, so the enumerator does not take its own copy of the captured nodes.
				/// </summary>
				public Enumerator(seq231_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts successful MoveNext calls: 0 before the first, 1 after the first item,
				/// and it keeps its last value once the sequence has ended.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Holds the item from the latest successful MoveNext; it is null before the first
				/// call and keeps the last item after the sequence ends.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Each call runs one case, moves state to the case that should run next, and
				/// returns. Example: calls 1, 2 and 3 return true with Current set to var1, var2
				/// and "IncChrgSal" and Position 1, 2 and 3; call 4 finds state 0, skips the loop
				/// and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								// Moving state before returning makes the next call resume at the
								// following item instead of repeating this one.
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
								// State 0 is the finished state: after this, the while loop does
								// not run and each later call returns false without changing
								// Current or Position.
								state = 0;
								current = (System.String)"IncChrgSal";
								pos++;
								return true;
						}

					return false;
				}

				/// <summary>
				/// This enumerator holds no inner enumerator or other resource, so there is nothing
				/// to release.
				/// </summary>
				public void Dispose()
				{
				}

				// --------------- Private ------------------
				object current = null;
				int pos = 0;
				seq231_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext enters the switch; 0 is kept for the
				/// finished state.
				/// </summary>
				int state = 1; // 1 == start
			}

		}

		/// <summary>
		/// Captures two attribute nodes and replays them through its Enumerator, followed by the
		/// literal "TotalTDSSal". It has the same three-item shape as seq231_seq_ with a different
		/// string.
		/// </summary>
		private class seq232_seq_ : System.Collections.IEnumerable // Sequence -> [create-attribute-qname,create-attribute-qname,"TotalTDSSal"]
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator // Sequence -> [create-attribute-qname,create-attribute-qname,"TotalTDSSal"]
			{
				public Enumerator(seq232_seq_ closure)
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
				/// Three-step walk: the var1 attribute at Position 1, the var2 attribute at
				/// Position 2 and the string at Position 3, then false on every further call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
								current = (System.String)"TotalTDSSal";
								pos++;
								return true;
						}

					return false;
				}

				public void Dispose()
				{
				}

				// --------------- Private ------------------
				object current = null;
				int pos = 0;
				seq232_seq_ closure;
				int state = 1; // 1 == start
			}

			/// <summary>
			/// Stores the two nodes as given. Nothing is checked here, so a null argument reaches
			/// Current unchanged.
			/// </summary>
			public seq232_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Each call creates an independent Enumerator that starts at state 1, so the same
			/// sequence object can be walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		}

		/// <summary>
		/// Produces four cells for one source node. Each cell is an element named var1_create_qname
		/// whose content comes from one of seq234_seq_ to seq237_seq_. All four share
		/// var3_create_attribute_qname and the source node var4_current, and each takes its own
		/// first attribute.
		/// </summary>
		private class seq233_seq_ : System.Collections.IEnumerable // Sequence(ITR4S_Dtl) -> [TAN,DedName,IncChrgSal,TotalTDSSal]
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator // Sequence(ITR4S_Dtl) -> [TAN,DedName,IncChrgSal,TotalTDSSal]
			{
				public Enumerator(seq233_seq_ closure)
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
				/// Four states give four elements in fixed order. Example: the first call builds
				/// the element from seq234_seq_ with var2, the fourth builds it from seq237_seq_
				/// with var7, and the fifth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// A new content sequence object is created on each call, so
								// walking this enumerator a second time calls CreateElement again
								// rather than reusing earlier results.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4S.seq234_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 3;
								// var5 takes the place of var2 as the first attribute, while var3
								// and the source node stay the same, so the cells differ in that
								// attribute and in the value their content sequence reads.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4S.seq235_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4S.seq236_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 4:
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4S.seq237_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
						}

					return false;
				}

				public void Dispose()
				{
				}

				// --------------- Private ------------------
				object current = null;
				int pos = 0;
				seq233_seq_ closure;
				int state = 1; // 1 == start
			}

			/// <summary>
			/// Takes one element name, five attribute nodes and the current source node. The
			/// argument positions matter because var2, var5, var6 and var7 each go to a different
			/// cell.
			/// </summary>
			public seq233_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
			}
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		}

		/// <summary>
		/// Yields the two attributes and then the text of a TAN element found two levels below
		/// var3_current, inside its first EmployerOrDeductorOrCollectDetl child.
		/// </summary>
		private class seq234_seq_ : System.Collections.IEnumerable // Sequence(create-single-element[create-element-qname->Maindata type > DedDtls type > TAN]) -> [create-attribute-qname,create-attribute-qname,"TAN"]
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator // Sequence(create-single-element[create-element-qname->Maindata type > DedDtls type > TAN]) -> [create-attribute-qname,create-attribute-qname,"TAN"]
			{
				public Enumerator(seq234_seq_ closure)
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
						switch (state)
						{
							// The two attribute nodes come first, so the text value is always the
							// third item of this content sequence.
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
								// Reads from the inside out: filter var3_current's children by the
								// EmployerOrDeductorOrCollectDetl name, take the first match,
								// filter its children by TAN, take the first, and convert that
								// node to a string. Both qualified names carry the same namespace
								// URI as well as the local name. State is already 0 when this
								// runs, so an exception thrown here ends the enumeration.
								current = (System.String)((System.String)Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"TAN",(System.String)"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"EmployerOrDeductorOrCollectDetl",(System.String)"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))));
								pos++;
								return true;
						}

					return false;
				}

				public void Dispose()
				{
				}

				// --------------- Private ------------------
				object current = null;
				int pos = 0;
				seq234_seq_ closure;
				int state = 1; // 1 == start
			}

			/// <summary>
			/// var3_current is the node the text is read from; the attribute nodes are passed
			/// through to Current unchanged.
			/// </summary>
			public seq234_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		}

		/// <summary>
		/// Follows the same path as seq234_seq_ but ends at the EmployerOrDeductorOrCollecterName
		/// child, so both cells read from the same first EmployerOrDeductorOrCollectDetl element.
		/// </summary>
		private class seq235_seq_ : System.Collections.IEnumerable // Sequence(create-single-element[create-element-qname->Maindata type > DedDtls type > DedName]) -> [create-attribute-qname,create-attribute-qname,"DedName"]
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator // Sequence(create-single-element[create-element-qname->Maindata type > DedDtls type > DedName]) -> [create-attribute-qname,create-attribute-qname,"DedName"]
			{
				public Enumerator(seq235_seq_ closure)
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
				/// Same three-state walk as the TAN cell; only the third item's lookup differs.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
								// Only the final element name differs from the TAN lookup. If the
								// source has several EmployerOrDeductorOrCollectDetl children,
								// only the first is consulted.
								current = (System.String)((System.String)Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"EmployerOrDeductorOrCollecterName",(System.String)"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"EmployerOrDeductorOrCollectDetl",(System.String)"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))));
								pos++;
								return true;
						}

					return false;
				}

				public void Dispose()
				{
				}

				// --------------- Private ------------------
				object current = null;
				int pos = 0;
				seq235_seq_ closure;
				int state = 1; // 1 == start
			}

			/// <summary>
			/// Takes the same three inputs in the same order as seq234_seq_, so the two cells can
			/// be built from identical arguments apart from the first attribute.
			/// </summary>
			public seq235_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		}

		/// <summary>
		/// Reads IncChrgSal directly under var3_current, one level deep instead of two, and passes
		/// it through a numeric conversion chain before yielding it as text.
		/// </summary>
		private class seq236_seq_ : System.Collections.IEnumerable // Sequence(create-single-element[create-element-qname->Maindata type > DedDtls type > IncChrgSal]) -> [create-attribute-qname,create-attribute-qname,DecimalToString/ULongToDecimal/DecimalToULong/DecimalToInteger/ParseDecimal(IncChrgSal)]
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator // Sequence(create-single-element[create-element-qname->Maindata type > DedDtls type > IncChrgSal]) -> [create-attribute-qname,create-attribute-qname,DecimalToString/ULongToDecimal/DecimalToULong/DecimalToInteger/ParseDecimal(IncChrgSal)]
			{
				public Enumerator(seq236_seq_ closure)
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
				/// The first two calls yield the attributes; the third does the lookup and
				/// conversion, so any work on the source node happens only when the caller asks for
				/// the third item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
								// Innermost first: take the first IncChrgSal child's text, then
								// apply ParseDecimal, DecimalToInteger, DecimalToULong,
								// ULongToDecimal and finally DecimalToString. The output is the
								// string form of that converted value, not the node text as
								// written. An exception from any step leaves MoveNext after state
								// has already become 0.
								current = (System.String)Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal((System.String)(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"IncChrgSal",(System.String)"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))));
								pos++;
								return true;
						}

					return false;
				}

				public void Dispose()
				{
				}

				// --------------- Private ------------------
				object current = null;
				int pos = 0;
				seq236_seq_ closure;
				int state = 1; // 1 == start
			}

			/// <summary>
			/// var3_current here is the node whose direct children are searched, not the parent of
			/// EmployerOrDeductorOrCollectDetl used by the TAN and name cells.
			/// </summary>
			public seq236_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		}

		/// <summary>
		/// Counterpart of seq236_seq_ for TotalTDSSal: the same two attributes, the same conversion
		/// chain, and the same search one level below var3_current.
		/// </summary>
		private class seq237_seq_ : System.Collections.IEnumerable // Sequence(create-single-element[create-element-qname->Maindata type > DedDtls type > TotalTDSSal]) -> [create-attribute-qname,create-attribute-qname,DecimalToString/ULongToDecimal/DecimalToULong/DecimalToInteger/ParseDecimal(TotalTDSSal)]
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator // Sequence(create-single-element[create-element-qname->Maindata type > DedDtls type > TotalTDSSal]) -> [create-attribute-qname,create-attribute-qname,DecimalToString/ULongToDecimal/DecimalToULong/DecimalToInteger/ParseDecimal(TotalTDSSal)]
			{
				public Enumerator(seq237_seq_ closure)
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
				/// The attributes are at Positions 1 and 2 and the converted value is at Position
				/// 3; a fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
								// State is already 0 when this expression runs, so if it throws, a
								// later call returns false rather than trying to read the value
								// again.
								current = (System.String)Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal((System.String)(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"TotalTDSSal",(System.String)"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))));
								pos++;
								return true;
						}

					return false;
				}

				public void Dispose()
				{
				}

				// --------------- Private ------------------
				object current = null;
				int pos = 0;
				seq237_seq_ closure;
				int state = 1; // 1 == start
			}

			/// <summary>
			/// The caller chooses which source node supplies TotalTDSSal by passing it as
			/// var3_current.
			/// </summary>
			public seq237_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		}

		/// <summary>
		/// Filters the ITR4S children of the first node in var1_filter_elements_qname and keeps
		/// those with at least one TDSonOthThanSals child. Unlike the fixed sequences above, it
		/// holds an inner enumerator open across calls.
		/// </summary>
		private class seq238_filter : System.Collections.IEnumerable // filter -> []
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator // filter -> []
			{
				public Enumerator(seq238_filter closure)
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
	            /// Three states: 1 opens the inner enumerator, 2 scans it and returns at the first
	            /// match, and 3 releases it and ends. Example: with ITR4S children A (has
	            /// TDSonOthThanSals), B (has none) and C (has one), the calls return A, then C,
	            /// then false, with Position 1 and then 2.
	            /// </summary>
	            public bool MoveNext()
	            {
	                while (state != 0)
	                    switch (state)
	                    {
	                    case 1:
	                        state = 2;
	                        // Only the first node of the input sequence is searched; other nodes
	                        // in var1_filter_elements_qname are not read. The ITR4S name uses a
	                        // different namespace URI from the one used for TDSonOthThanSals.
	                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"ITR4S",(System.String)"http://incometaxindiaefiling.gov.in/ITR4S"),(Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
	                        // break leaves the switch, not the method: the outer while sees state
	                        // 2 and starts scanning within the same call.
	                        break;
	                    case 2:
	                        // Keeps looping until it finds a match or reaches the end, so
	                        // non-matching ITR4S elements are skipped without returning to the
	                        // caller.
	                        while (true)
	                        {
	                            state = 2;
	                            if (!var2_filter_elements_qname.MoveNext())
	                            {
	                                // At the end of the children, state 3 is set and control goes
	                                // back to the outer loop, which releases the inner enumerator
	                                // before returning false.
	                                state = 3;
	                                break;
	                            }
	                            // Exists over the filtered child list makes the test true for one
	                            // or more TDSonOthThanSals children. The ITR4S element itself
	                            // becomes Current, not the child.
	                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"TDSonOthThanSals",(System.String)"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
	                            {
	                                current = var2_filter_elements_qname.Current;
	                                pos++;

	                                return true;
	                            }
	                            state = 2;
	                        }
	                        break;
	                    case 3:
	                        state = 0;
	                        // Releasing and nulling the inner enumerator both here and in Dispose
	                        // lets it go whether the caller reads to the end or stops early.
	                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
	                        var2_filter_elements_qname = null;
	                        return false;
	                    }

	                return false;
				}

				/// <summary>
				/// Lets a caller that stops before the end release the inner enumerator that state
				/// 1 opened.
				/// </summary>
				public void Dispose()	
				{
		            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
		            var2_filter_elements_qname = null;
	            }

	            // --------------- Private ------------------
	            object current = null;
	            int pos = 0;
	            seq238_filter closure;
	            int state = 1;
	            /// <summary>
	            /// Inner enumerator over the ITR4S children; it is null before the first call and
	            /// after the walk finishes.
	            /// </summary>
	            System.Collections.IEnumerator var2_filter_elements_qname = null;
			}

            /// <summary>
            /// Keeps the input as an IEnumerable; it is read through Core.First only when the first
            /// MoveNext runs.
            /// </summary>
            public seq238_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Assembles one output block: an attribute with the value "TDS2", the node
		/// var2_create_element_qname, a header element, and then one element per TDSonOthThanSal
		/// source node under var12_current.
		/// </summary>
		private class seq239_join : System.Collections.IEnumerable // join -> [create-attribute-qname,create-element-qname,filter/ITR4S->Join/filter/TDSonOthThanSal]
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator // join -> [create-attribute-qname,create-element-qname,filter/ITR4S->Join/filter/TDSonOthThanSal]
			{
				public Enumerator(seq239_join closure)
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
	            /// States 1 to 3 yield the fixed leading items, 4 opens the source enumerator, 5
	            /// yields one element per source node, and 6 releases it. Example: with two
	            /// TDSonOthThanSal nodes the calls return five items at Positions 1 to 5 and the
	            /// sixth returns false; with none, only the three leading items appear.
	            /// </summary>
	            public bool MoveNext()
	            {
	                while (state != 0)
	                    switch (state)
	                    {
	                    case 1:
	                        state = 2;
	                        // Names the attribute with var1_create_qname and gives it the literal
	                        // "TDS2", boxed, as its value.
	                        current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box((System.String)"TDS2"));
	                        pos++;

	                        return true;
	                    case 2:
	                        state = 3;
	                        // Yields the node passed in as var2_create_element_qname without
	                        // building anything new.
	                        current = closure.var2_create_element_qname;
	                        pos++;

	                        return true;
	                    case 3:
	                        state = 4;
	                        // Builds the header element, named var3_create_qname, with content
	                        // from seq240_seq_ using the element name var4 and the seven attribute
	                        // nodes var5 to var11.
	                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq240_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
	                        pos++;

	                        return true;
	                    case 4:
	                        state = 5;
	                        // Looks for TDSonOthThanSal children only inside the first
	                        // TDSonOthThanSals child of var12_current.
	                        var13_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"TDSonOthThanSal",(System.String)"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"TDSonOthThanSals",(System.String)"http://incometaxindiaefiling.gov.in/master"),closure.var12_current)))).GetEnumerator();
	                        // This state produces no item: break returns to the while loop, which
	                        // enters state 5 within the same call.
	                        break;
	                    case 5:
	                        state = 5;
	                        // Each visit advances the source by one node, and state stays 5 so the
	                        // next call continues from here.
	                        if (!var13_filter_elements_qname.MoveNext())
	                        {
	                            state = 6;
	                            break;
	                        }
	                        // Each source node becomes an element with the same name as the
	                        // header, var3_create_qname. Its content comes from seq247_join, built
	                        // from the shared names and attributes plus this node.
	                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq247_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var13_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
	                        pos++;

	                        return true;
	                    case 6:
	                        state = 0;
	                        // Releases the source enumerator on normal completion; Dispose covers
	                        // a caller that stops before reaching this state.
	                        Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
	                        var13_filter_elements_qname = null;
	                        return false;
	                    }

	                return false;
				}

				/// <summary>
				/// Lets a caller that abandons the walk during state 5 release the source
				/// enumerator opened in state 4.
				/// </summary>
				public void Dispose()	
				{
		            Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
		            var13_filter_elements_qname = null;
	            }

	            // --------------- Private ------------------
	            object current = null;
	            int pos = 0;
	            seq239_join closure;
	            int state = 1;
	            /// <summary>
	            /// Source enumerator over the TDSonOthThanSal nodes; it stays null until state 4
	            /// runs.
	            /// </summary>
	            System.Collections.IEnumerator var13_filter_elements_qname = null;
			}

            /// <summary>
            /// Takes three qualified names, eight attribute or element nodes and the source node
            /// var12_current. var4 to var11 are passed both to the header and to each per-node
            /// element.
            /// </summary>
            public seq239_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_current)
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
				this.var12_current = var12_current;
			}
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_current;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Builds six header cells. Each is an element named var1_create_qname whose content comes
		/// from one of seq241_seq_ to seq246_seq_. Each cell gets the shared attribute var2 plus
		/// one of var3 to var8.
		/// </summary>
		private class seq240_seq_ : System.Collections.IEnumerable // Sequence(create-element-qname->TDS2 type) -> [six create-single-element column headers]
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator // Sequence(create-element-qname->TDS2 type) -> [six create-single-element column headers]
			{
				public Enumerator(seq240_seq_ closure)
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
				/// Six states give one cell each, in fixed order from seq241_seq_ to seq246_seq_;
				/// the seventh call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// var2 is the first argument to every content sequence here, and
								// var3 to var8 each appear in exactly one cell.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4S.seq241_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4S.seq242_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4S.seq243_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4S.seq244_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4S.seq245_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4S.seq246_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
						}

					return false;
				}

				public void Dispose()
				{
				}

				// --------------- Private ------------------
				object current = null;
				int pos = 0;
				seq240_seq_ closure;
				int state = 1; // 1 == start
			}

			/// <summary>
			/// Takes one element name and seven attribute nodes; the position of each of var3 to
			/// var8 decides which header cell receives it.
			/// </summary>
			public seq240_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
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
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		}

		/// <summary>
		/// Fixed header cell content: two attribute nodes, then the literal "TAN".
		/// </summary>
		private class seq241_seq_ : System.Collections.IEnumerable // Sequence(create-single-element) -> [create-attribute-qname,create-attribute-qname,"TAN"]
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator // Sequence(create-single-element) -> [create-attribute-qname,create-attribute-qname,"TAN"]
			{
				public Enumerator(seq241_seq_ closure)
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
				/// The same three-step walk as the other fixed sequences, with no source node read.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
								current = (System.String)"TAN";
								pos++;
								return true;
						}

					return false;
				}

				public void Dispose()
				{
				}

				// --------------- Private ------------------
				object current = null;
				int pos = 0;
				seq241_seq_ closure;
				int state = 1; // 1 == start
			}

			/// <summary>
			/// The two attribute nodes arrive from seq240_seq_ as the shared var2 and the
			/// cell-specific var3.
			/// </summary>
			public seq241_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		}

		/// <summary>
		/// Same shape as seq241_seq_ but ends with "DedName"; seq240_seq_ gives it var4 as its
		/// second attribute.
		/// </summary>
		private class seq242_seq_ : System.Collections.IEnumerable // Sequence(create-single-element) -> [create-attribute-qname,create-attribute-qname,"DedName"]
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator // Sequence(create-single-element) -> [create-attribute-qname,create-attribute-qname,"DedName"]
			{
				public Enumerator(seq242_seq_ closure)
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
				/// Returns the shared attribute, the cell attribute and then "DedName" at Positions
				/// 1 to 3; the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
								current = (System.String)"DedName";
								pos++;
								return true;
						}

					return false;
				}

				public void Dispose()
				{
				}

				// --------------- Private ------------------
				object current = null;
				int pos = 0;
				seq242_seq_ closure;
				int state = 1; // 1 == start
			}

			/// <summary>
			/// Stores the two nodes for later reads by the Enumerator; nothing is evaluated here.
			/// </summary>
			public seq242_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Each call starts a new Enumerator at state 1, so header content can be produced
			/// again from the same instance.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		}

		#endregion
		}
}
