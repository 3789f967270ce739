/*
 * Builds pieces of an output tree from a source node: small sequences that pair two prepared
 * attribute nodes with a text value, one join sequence that emits a row of elements, and one
 * filter. Each nested class only stores its constructor inputs, and its inner Enumerator walks a
 * state machine in MoveNext: state 1 is the start, state 0 means finished, and pos counts the
 * items handed out. seq3409_join creates each element with CreateElement and gives it one of the
 * seq3410–seq3415 sequences as content. Each of those sequences reads one field below the shared
 * var4_current node. seq3416_filter selects ITR5 elements that carry an ITRScheduleFSI child, and
 * the seq3404–seq3408 classes yield their two nodes followed by a fixed label.
 */
using XmlToDataSet;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider
	{
		/// <summary>
		/// Fixed three-item sequence: the first stored node, the second stored node, then the
		/// literal text EmployerOrDeductorOrCollecterName. It reads no source data, so every
		/// enumeration yields the same three items in that order.
		/// </summary>
		private class seq3404_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Both nodes are kept by reference and yielded unchanged; the constructor does not
			/// check them, so a null argument comes out as a null item with MoveNext still
			/// returning true.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3404_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call makes a fresh Enumerator over this instance, so several enumerations can
			/// run side by side; they share only the stored fields, never state or position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// State 1 is the start, 2 and 3 follow in turn, and 0 ends the sequence, which
				/// makes the while loop fall straight through to return false.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Counts the items yielded so far; after the third successful MoveNext, Position
				/// reads 3.
				/// </summary>
				private int pos;
				private seq3404_seq_ closure;

				public Enumerator(seq3404_seq_ closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Each call advances exactly one state and returns from inside the switch, so
				/// successive calls return true, true, true and then false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							// The state goes to 0 before returning the last item, so the next
							// MoveNext skips the loop and reports the end.
							case 3:
								this.state = 0;
								this.current = "EmployerOrDeductorOrCollecterName";
								this.pos++;
								return true;
						}
					return false;
				}

				public void Dispose() { }
			}
		}

		/// <summary>
		/// Same shape as seq3404_seq_, but the third item is the text TDSCerNo. That label differs
		/// from the source element TDSCertificateNumber read in seq3412_seq_.
		/// </summary>
		private class seq3405_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3405_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3405_seq_ closure;

				public Enumerator(seq3405_seq_ closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = "TDSCerNo";
								this.pos++;
								return true;
						}
					return false;
				}

				public void Dispose() { }
			}
		}

		/// <summary>
		/// Same three-step sequence: the two stored nodes, then the text FinYear.
		/// </summary>
		private class seq3406_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3406_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3406_seq_ closure;

				public Enumerator(seq3406_seq_ closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = "FinYear";
								this.pos++;
								return true;
						}
					return false;
				}

				public void Dispose() { }
			}
		}

		/// <summary>
		/// Same three-step sequence, ending with the text TotalTCS.
		/// </summary>
		private class seq3407_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3407_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3407_seq_ closure;

				public Enumerator(seq3407_seq_ closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = "TotalTCS";
								this.pos++;
								return true;
						}
					return false;
				}

				public void Dispose() { }
			}
		}

		/// <summary>
		/// Same three-step sequence, ending with the text AmtTCSClaimedThisYear.
		/// </summary>
		private class seq3408_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3408_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3408_seq_ closure;

				public Enumerator(seq3408_seq_ closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = "AmtTCSClaimedThisYear";
								this.pos++;
								return true;
						}
					return false;
				}

				public void Dispose() { }
			}
		}

		/// <summary>
		/// Yields one element per output field, all named by var1_create_qname, with values read
		/// below var4_current. The TAN, name, TotalTCS and AmtTCSClaimedThisYear elements are
		/// always produced. The certificate-number and financial-year elements appear only when the
		/// matching source child exists, so one enumeration yields four to six elements.
		/// </summary>
		private class seq3409_join: System.Collections.IEnumerable
		{
			/// <summary>
			/// This is the element name shared by every element yielded here. var9_create_qname is
			/// a different name: it names the extra attribute added inside seq3414_seq_ and
			/// seq3415_seq_.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// var2, var5, var6, var7, var8 and var10 each become the first content item of exactly
			/// one element. var3 is the shared second item of the first four elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// This is the source node for the row; every content sequence receives it and looks
			/// below it for its value.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Types.QName var9_create_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// The constructor only stores the ten arguments; nothing is read from var4_current
			/// until MoveNext runs.
			/// </summary>
			public seq3409_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Types.QName var9_create_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_qname = var9_create_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The state numbers jump 1, 2, 3, 6, 9, 10; states 4, 5, 7 and 8 are never set,
				/// and 0 ends the sequence.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq3409_join closure;

				public Enumerator(seq3409_join closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Each pass through the loop either returns one element or, when a guarded field
				/// is missing, moves to the next state via continue. A skipped field therefore
				/// costs the caller no extra MoveNext call.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							// First element: its content comes from seq3410_seq_, which ends with
							// the TAN text.
							case 1:
								this.state = 2;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3410_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								this.pos++;
								return true;
							// Second element: its content ends with the
							// EmployerOrDeductorOrCollecterName text.
							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3411_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								this.pos++;
								return true;
							// The state is advanced to 6 before the test, so a failing test
							// continues on to the next field instead of repeating this one
							// forever.
							case 3:
								this.state = 6;
								// Looks for TDSCertificateNumber under the first
								// EmployerOrDeductorOrCollectDetl child of var4_current; if none
								// is found, this element is not produced at all.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TDSCertificateNumber", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current))))) continue;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3412_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								this.pos++;
								return true;
							// The same guard applies to TDSFinYr. Example: with the certificate
							// number missing and the financial year present, the output is TAN,
							// name, financial year, TotalTCS and AmtTCSClaimedThisYear, and pos
							// ends at 5.
							case 6:
								this.state = 9;
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TDSFinYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current))))) continue;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3413_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								this.pos++;
								return true;
							// The two amount elements have no guard, and they pass
							// var9_create_qname instead of var3 as the second content argument.
							case 9:
								this.state = 10;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3414_seq_(closure.var8_create_attribute_qname, closure.var9_create_qname, closure.var4_current));
								this.pos++;
								return true;
							// This is the final element; state 0 makes the following MoveNext
							// return false.
							case 10:
								this.state = 0;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3415_seq_(closure.var10_create_attribute_qname, closure.var9_create_qname, closure.var4_current));
								this.pos++;
								return true;
						}
					return false;
				}

				public void Dispose() { }
			}
		}

		/// <summary>
		/// Content for the first join element: the two given attribute nodes, followed by the TAN
		/// text taken from the source.
		/// </summary>
		private class seq3410_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Only the first EmployerOrDeductorOrCollectDetl child of this node is read, and only
			/// that child's first TAN child.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3410_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3410_seq_ closure;

				public Enumerator(seq3410_seq_ closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Three calls return true and the fourth returns false. The TAN lookup happens
				/// only on the third call, when the last item is reached.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// Takes the first EmployerOrDeductorOrCollectDetl child, then its
								// first TAN child, and converts that node to text; any further TAN
								// children are ignored.
								this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								this.pos++;
								return true;
						}
					return false;
				}

				public void Dispose() { }
			}
		}

		/// <summary>
		/// Like seq3410_seq_, but the text comes from EmployerOrDeductorOrCollecterName under the
		/// same detail element. The join emits this without first checking that the child exists.
		/// </summary>
		private class seq3411_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3411_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3411_seq_ closure;

				public Enumerator(seq3411_seq_ closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// The lookup uses the same two-level path as the TAN value, taking
								// the first match at each level.
								this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollecterName", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								this.pos++;
								return true;
						}
					return false;
				}

				public void Dispose() { }
			}
		}

		/// <summary>
		/// Like seq3410_seq_, reading TDSCertificateNumber instead. The join builds this content
		/// only after confirming that the child exists.
		/// </summary>
		private class seq3412_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3412_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3412_seq_ closure;

				public Enumerator(seq3412_seq_ closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// Because of that guard, First here finds at least one
								// TDSCertificateNumber node when reached through the join.
								this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TDSCertificateNumber", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								this.pos++;
								return true;
						}
					return false;
				}

				public void Dispose() { }
			}
		}

		/// <summary>
		/// Content for the financial-year element; the join builds it only when TDSFinYr exists
		/// under the detail element.
		/// </summary>
		private class seq3413_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3413_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3413_seq_ closure;

				public Enumerator(seq3413_seq_ closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// The TDSFinYr text is parsed as a decimal, then passed through
								// integer and ulong conversions before being written back as
								// decimal text, so only a whole-number form is output. For
								// example, text 2016 becomes decimal 2016, then integer 2016, then
								// ulong 2016, then decimal 2016, and is written as 2016.
								this.current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TDSFinYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))));
								this.pos++;
								return true;
						}
					return false;
				}

				public void Dispose() { }
			}
		}

		/// <summary>
		/// Content for the TotalTCS element: the given attribute node, a new attribute named by
		/// var2_create_qname with the value "n", then the amount.
		/// </summary>
		private class seq3414_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// This QName names the attribute built in state 2. A new attribute is created on every
			/// enumeration, whereas the first item is the same stored node each time.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3414_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3414_seq_ closure;

				public Enumerator(seq3414_seq_ closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// TotalTCS is read directly under var3_current, not under
								// EmployerOrDeductorOrCollectDetl. The value runs decimal,
								// integer, ulong, decimal, double, string, so text such as 1500 is
								// formatted from the double 1500 and any fraction is dropped
								// before that step.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalTCS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								this.pos++;
								return true;
						}
					return false;
				}

				public void Dispose() { }
			}
		}

		/// <summary>
		/// Same as seq3414_seq_, but for the AmtTCSClaimedThisYear element.
		/// </summary>
		private class seq3415_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3415_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3415_seq_ closure;

				public Enumerator(seq3415_seq_ closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// Same conversion chain as TotalTCS, and this value is also read
								// directly under var3_current rather than under the detail
								// element.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtTCSClaimedThisYear", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								this.pos++;
								return true;
						}
					return false;
				}

				public void Dispose() { }
			}
		}

		/// <summary>
		/// From the first node of the given sequence, yields those ITR5 children in the ITR5
		/// namespace that have at least one ITRScheduleFSI child, keeping their document order.
		/// </summary>
		private class seq3416_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used; any further items are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3416_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3416_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR5 children. It is opened in state 1 and released
				/// either in state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3416_filter closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// State 1 opens the child enumerator and loops straight into state 2, which keeps
				/// pulling children until one passes the test. Example: with three ITR5 children
				/// where only the second has ITRScheduleFSI, the first call returns true with
				/// Position 1 and the next call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The first input item is cast to a node, and the enumerator over
								// its matching children is kept for state 2.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 2:
								// When the children run out, the loop moves to state 3 within the
								// same call.
								if (!this.var2_filter_elements_qname.MoveNext())
								{
									this.state = 3;
									continue;
								}
								// A child without an ITRScheduleFSI child is skipped by looping
								// again in state 2.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleFSI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))) continue;
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							// On normal completion the child enumerator is released and the field
							// cleared before reporting the end.
							case 3:
								this.state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					return false;
				}

				/// <summary>
				/// Covers a caller that stops before the end: whatever child enumerator is still
				/// held is released here and the field cleared.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
	}
}
