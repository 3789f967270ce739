/*
 * Builds lazy sequences for a mapping that turns ITR4S input elements into Excel cells. Seven
 * value classes each yield two given attribute nodes and then one text value read from a fixed
 * element path below a context node. The path runs through PersonalInfo/Address (optionally Phone)
 * or through FilingStatus. Four complete filter classes take the first node of an input sequence
 * and pass on only those of its ITR4S children that have a given descendant: Phone,
 * DesigOfficerWardorCircle or AckNoOriginalReturn. Every enumerator is a switch-driven state
 * machine in which state 1 means not started and 0 means finished, and each one reads its source
 * only when MoveNext asks for the next item.
 */
#pragma warning disable 1591            // disable warnings about missing xml comments
using System.Collections.Generic;

namespace XmlToDataSet
{
	/// <summary>
	///  Mapping MapToExcel_file_4S: Map ITR to Excel File_4S
	/// </summary>
	public partial class MappingMapToExcel_file_4S: Altova.TraceProvider
	{
		/// <summary>
		/// Sequence of exactly three items: the two attribute nodes passed in, then the MobileNo
		/// text of var3_current as a whole number. Nothing is read from var3_current until the
		/// third item is requested.
		/// </summary>
		private class seq70_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the three nodes. The MobileNo lookup is deferred to the enumerator, so
			/// building this object never touches the input tree.
			/// </summary>
			public seq70_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new enumerator that starts in state 1, so separate walks over
			/// the same sequence do not share a position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Position state machine: state 1 yields the first attribute, 2 yields the second, 3
			/// yields the computed value, and 0 means exhausted.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq70_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Count of items yielded so far: 0 before the first MoveNext, and 3 after the last
				/// successful one.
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
						return this.current;
					}
				}
				/// <summary>
				/// Every case returns, so the while loop only decides whether there is anything
				/// left to do. Once state is 0, the call falls through to return false and stays
				/// there on later calls.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// State is advanced before returning, so the next MoveNext resumes
								// at the second attribute.
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								// Setting state 0 here makes this the last item: the fourth
								// MoveNext returns false.
								state = 0;
								// Walks PersonalInfo, then Address, then MobileNo, taking the
								// first match at each level, and reads its text. The text is
								// parsed as a decimal, then passed through integer and
								// unsigned-long conversions and back to decimal before being
								// written as a string. Because ulong holds only whole numbers, the
								// cell gets digits only; for example, text 98765.0 would come out
								// as 98765.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MobileNo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
								// pos is raised on every yielded item so that Position matches the
								// number of items handed out.
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current = null;
				private int pos = 0;
				private seq70_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext goes straight to the first attribute.
				/// </summary>
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context element whose PersonalInfo subtree supplies the third item. It is held by
			/// reference and read lazily.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Same three-item shape as the MobileNo sequence, but the third item is the EmailAddress
		/// text under PersonalInfo/Address.
		/// </summary>
		private class seq71_seq_ : System.Collections.IEnumerable
		{
			public seq71_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				public Enumerator(seq71_seq_ closure)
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
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmailAddress", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current = null;
				private int pos = 0;
				private seq71_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Yields each ITR4S child of the first input node whose PersonalInfo/Address has at least
		/// one Phone child, in document order. Children without one are skipped.
		/// </summary>
		private class seq72_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input is kept as an unevaluated sequence. Only its first item is used, and only
			/// once enumeration begins.
			/// </summary>
			public seq72_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// State 1 opens the inner scan, 2 continues it, 3 closes it, and 0 means finished.
			/// var2_filter_elements_qname holds the open inner enumerator between calls.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq72_filter closure)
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
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
								// Takes the first node of the stored sequence and opens an
								// enumerator over its ITR4S children in the ITR4S namespace. This
								// happens once per enumerator, on the first MoveNext.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								// Falls straight into the scan so that the first call can already
								// return a match.
								goto case 2;
							case 2:
								// Advances the inner enumerator until it finds a child that passes
								// the test or the children run out. Non-matching children are
								// consumed here without being returned.
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// The test only checks that Phone exists under the first
									// PersonalInfo and its first Address. Phone's contents are not
									// examined. For example, with three ITR4S children of which
									// only the second and third have Phone, the sequence yields
									// the second (pos 1) and then the third (pos 2), then returns
									// false.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
										break;
									state = 2;
								}
								// State stays 2, so the next MoveNext resumes the scan right after
								// this child instead of reopening it.
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							// Ending disposes the inner enumerator immediately and clears the
							// field. A later Dispose call from the caller therefore has nothing
							// left to release.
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
				/// Covers a caller that stops before the scan reaches its end: the inner enumerator
				/// still open in state 2 is released here.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private object current = null;
				private int pos = 0;
				private seq72_filter closure;
				/// <summary>
				/// Non-null only between the first MoveNext and the end of the scan, or until
				/// Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Three-item sequence whose third item is the STDcode under PersonalInfo/Address/Phone of
		/// var3_current, written as a whole number.
		/// </summary>
		private class seq73_seq_ : System.Collections.IEnumerable
		{
			public seq73_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				public Enumerator(seq73_seq_ closure)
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
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// Goes one level deeper than the MobileNo value, through Phone,
								// taking the first match at each of the four steps. It uses the
								// same decimal-to-integer-to-ulong chain, so a fractional or
								// padded numeric text ends up as plain whole-number digits.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STDcode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current = null;
				private int pos = 0;
				private seq73_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Same Phone-existence filter over ITR4S children as the earlier filter class. It keeps
		/// its own independent enumerator state.
		/// </summary>
		private class seq74_filter : System.Collections.IEnumerable
		{
			public seq74_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq74_filter closure)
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
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
								// Opens the ITR4S children of the first input node. The stored
								// input sequence is not otherwise consumed.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// A child passes only if the first PersonalInfo/Address below
									// it contains a Phone element.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
										break;
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							case 3:
								// Releases the child enumerator once the children are exhausted,
								// before returning false.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Frees an inner enumerator left open by early termination.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private object current = null;
				private int pos = 0;
				private seq74_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Three-item sequence whose third item is the PhoneNo under PersonalInfo/Address/Phone,
		/// converted to whole-number text.
		/// </summary>
		private class seq75_seq_ : System.Collections.IEnumerable
		{
			public seq75_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				public Enumerator(seq75_seq_ closure)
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
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// Same lookup depth as the STDcode value, but ends at PhoneNo.
								// Both values are read from the first Phone element only.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PhoneNo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current = null;
				private int pos = 0;
				private seq75_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Keeps the ITR4S children of the first input node that contain a DesigOfficerWardorCircle
		/// element in their first FilingStatus.
		/// </summary>
		private class seq76_filter : System.Collections.IEnumerable
		{
			public seq76_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq76_filter closure)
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
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
								// Opens the child scan once, on the first MoveNext, from the first
								// node of the stored input sequence.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Only two levels are checked here: FilingStatus, then
									// DesigOfficerWardorCircle. The PersonalInfo path is not
									// involved in this filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DesigOfficerWardorCircle", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
										break;
									state = 2;
								}
								// Yields the matching ITR4S element itself, not the
								// DesigOfficerWardorCircle node inside it.
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							case 3:
								// Marks the enumerator finished and releases the child scan.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the child scan if enumeration was abandoned part way.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private object current = null;
				private int pos = 0;
				private seq76_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Three-item sequence whose third item is the raw DesigOfficerWardorCircle text under
		/// FilingStatus.
		/// </summary>
		private class seq77_seq_ : System.Collections.IEnumerable
		{
			public seq77_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				public Enumerator(seq77_seq_ closure)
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
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// No numeric conversion is applied, so the text of the first
								// DesigOfficerWardorCircle under the first FilingStatus is passed
								// through unchanged.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DesigOfficerWardorCircle", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current = null;
				private int pos = 0;
				private seq77_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Three-item sequence whose third item is ReturnFileSec under FilingStatus, rendered as
		/// whole-number text.
		/// </summary>
		private class seq78_seq_ : System.Collections.IEnumerable
		{
			public seq78_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				public Enumerator(seq78_seq_ closure)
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
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// Parses the ReturnFileSec text as a decimal and runs it through
								// the integer and ulong conversions. The cell therefore receives
								// whole-number digits, for example 11 for text 11.0.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current = null;
				private int pos = 0;
				private seq78_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Keeps the ITR4S children of the first input node whose first FilingStatus holds an
		/// AckNoOriginalReturn element.
		/// </summary>
		private class seq79_filter : System.Collections.IEnumerable
		{
			public seq79_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq79_filter closure)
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
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
								// Child scan over ITR4S elements, opened lazily on the first
								// MoveNext.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Existence test only: an AckNoOriginalReturn element with any
									// content, including empty text, lets the child through.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AckNoOriginalReturn", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
										break;
									state = 2;
								}
								// Yields the ITR4S element, and the scan resumes after it on the
								// next call.
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							case 3:
								// End of children: the inner enumerator is disposed and cleared
								// before the false result.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Handles early termination by releasing the open child scan.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private object current = null;
				private int pos = 0;
				private seq79_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Three-item sequence whose third item is the AckNoOriginalReturn text, which pairs with
		/// the filter that requires that element.
		/// </summary>
		private class seq80_seq_ : System.Collections.IEnumerable
		{
			public seq80_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				public Enumerator(seq80_seq_ closure)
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
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// Passed as raw text rather than through the numeric chain, so any
								// leading zeros or non-digit characters in the element are kept.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AckNoOriginalReturn", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current = null;
				private int pos = 0;
				private seq80_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		private partial class seq81_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the input sequence for lazy use, the same way the other filter classes do.
			/// </summary>
			public seq81_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each enumeration gets its own enumerator, starting in state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Keeps a reference to the owning sequence, so the stored input is read through
				/// closure when enumeration starts.
				/// </summary>
				public Enumerator(seq81_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of ITR4S elements yielded so far by this enumerator.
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
						return this.current;
					}
				}
				private object current = null;
				private int pos = 0;
				private seq81_filter closure;
				/// <summary>
				/// Holds the open scan over child elements between MoveNext calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, the not-yet-started state shared by every enumerator here.
				/// </summary>
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}

#pragma warning restore 1591
