/*
 * Builds lazily evaluated node sequences that pick values out of ITR1 return documents, one field
 * at a time. Each nested class captures its inputs in its constructor. It then hands itself to a
 * private Enumerator as closure, and that Enumerator is a small state machine driven by MoveNext,
 * with state 1 as the start and 0 as the end. The filter classes scan the ITR1 children of the
 * first input item and yield only those that contain a given nested element. The other classes
 * yield two captured nodes and then one text value read along a path under PersonalInfo or
 * FilingStatus of a third node. Position counts the items yielded so far, and Current holds the
 * last one.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{
		private partial class seq65_seq_: System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first captured node; 0 is the
				/// end state, in which MoveNext returns false.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Keeps the owning sequence, so MoveNext reads the captured nodes from its fields
				/// at the time each step runs.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_1.seq65_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Does not rewind to state 1: after Reset, MoveNext returns false at once and
				/// Position reads 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#region Altova.Mapforce.IMFEnumerator members

				/// <summary>
				/// Number of items yielded so far: 1 after the first successful MoveNext and 3
				/// after the last one.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				#endregion

				#region System.Collections.IEnumerator members

				/// <summary>
				/// Holds the item from the most recent MoveNext that returned true.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Each call with a nonzero state runs one case of the switch and returns true from
				/// it. After the third item the state is 0, so the loop is skipped and every later
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the first captured node, passed through
								// unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Last step: sets the end state before computing the value, so the
							// next call finishes the sequence.
							case 3:
								state = 0;
								// Takes the first PersonalInfo, then its first Address, then its
								// first MobileNo, and reads the node's text. The text is parsed as
								// a decimal and passed through integer, unsigned long and back to
								// decimal before it is formatted, so the output is plain
								// whole-number digits. For example, a text of 9876543210 comes out
								// as 9876543210, and 0123 comes out as 123 because the numeric
								// value keeps no leading zeros.
								current = (Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MobileNo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))) as Altova.Mapforce.IMFNode)))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable members

				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// Yields two captured nodes and then the EmailAddress text found under
		/// PersonalInfo/Address of the third node.
		/// </summary>
		private class seq66_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node whose PersonalInfo/Address/EmailAddress is read on the third step.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq66_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call makes a fresh enumerator that starts at state 1, so the sequence can
				// be walked again even though Reset does not rewind.
				return new MappingMapToExcel_file_1.seq66_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Null until the first successful MoveNext.
				/// </summary>
				private object current;

				/// <summary>
				/// Incremented once per yielded item and returned by Position.
				/// </summary>
				private int pos = 0;

				private MappingMapToExcel_file_1.seq66_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq66_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#region Altova.Mapforce.IMFEnumerator members

				public int Position
				{
					get
					{
						return pos;
					}
				}

				#endregion

				#region System.Collections.IEnumerator members

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Three calls yield three items in order: the first captured node, the second
				/// captured node, then the EmailAddress text; a fourth call returns false.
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
								// Unlike the numeric fields, the EmailAddress text is passed on as
								// the node's string value with no parsing, so its exact characters
								// are kept.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmailAddress", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable members

				/// <summary>
				/// No inner enumerator is opened here, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// Yields each ITR1 child of the first input item that has a Phone element under its first
		/// PersonalInfo and first Address.
		/// </summary>
		private class seq67_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this enumerable is used; any later items are not looked at.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq67_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq67_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos = 0;

				private MappingMapToExcel_file_1.seq67_filter closure;

				/// <summary>
				/// Enumerator over the ITR1 children. It is opened on the first MoveNext and kept
				/// between calls so the scan resumes where it stopped.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq67_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#region Altova.Mapforce.IMFEnumerator members

				public int Position
				{
					get
					{
						return pos;
					}
				}

				#endregion

				#region System.Collections.IEnumerator members

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// State 1 opens the scan and breaks back into the while loop, so the same call
				/// goes straight on to state 2. State 2 returns at each match, and the next call
				/// resumes the inner loop from the following ITR1 element. State 3 closes the scan
				/// and reports the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The ITR1 element name is looked up in the ITR1 namespace, while
								// the nested names used below are in the master namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Only the first PersonalInfo and the first Address are
									// examined, so a Phone under a later Address does not make the
									// element match.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
									{
										// The matching ITR1 element itself is yielded, not its
										// Phone child.
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Reached once the ITR1 children run out. Moving to state 3 lets
								// the same call release the inner enumerator before it returns
								// false.
								state = 3;
								break;
							case 3:
								state = 0;
								// Releases the inner scan as soon as it ends, rather than waiting
								// for the caller to dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only on calls made after state has been set to 0.
					return false;
				}

				#endregion

				#region IDisposable members

				/// <summary>
				/// Releases the inner scan when the caller stops before MoveNext has returned
				/// false.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Yields two captured nodes and then the STDcode value found under
		/// PersonalInfo/Address/Phone of the third node.
		/// </summary>
		private class seq68_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq68_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq68_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos = 0;

				/// <summary>
				/// Owning sequence whose three captured nodes supply the three items.
				/// </summary>
				private MappingMapToExcel_file_1.seq68_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq68_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#region Altova.Mapforce.IMFEnumerator members

				public int Position
				{
					get
					{
						return pos;
					}
				}

				#endregion

				#region System.Collections.IEnumerator members

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Follows the same three-step order as the other sequence classes; only the path
				/// and the conversion on the third step differ.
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
								// Follows the first PersonalInfo, Address, Phone and STDcode
								// elements and reads the text. It applies the same decimal,
								// integer and unsigned long conversion chain as the mobile field,
								// so a text such as 080 would be written as 80.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STDcode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable members

				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// Applies the same test as seq67_filter, keeping the ITR1 children whose first
		/// PersonalInfo/Address contains a Phone, but uses its own captured input.
		/// </summary>
		private class seq69_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq69_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq69_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos = 0;

				private MappingMapToExcel_file_1.seq69_filter closure;

				/// <summary>
				/// Inner scan over the ITR1 children. It is set on the first MoveNext and cleared
				/// once the scan ends or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq69_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#region Altova.Mapforce.IMFEnumerator members

				public int Position
				{
					get
					{
						return pos;
					}
				}

				#endregion

				#region System.Collections.IEnumerator members

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// State 1 falls through to state 2 within the same call; state 2 returns at each
				/// match; state 3 releases the scan and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First(...) takes only the first input item, so with several
								// input items only the ITR1 children of that first item are
								// scanned.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Exists is true when the filtered Phone sequence has one or
									// more elements.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// No more ITR1 children: hand over to the clean-up state.
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable members

				/// <summary>
				/// Covers the case where enumeration is abandoned part way through the scan.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Yields two captured nodes and then the PhoneNo value found under
		/// PersonalInfo/Address/Phone of the third node.
		/// </summary>
		private class seq70_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq70_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq70_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos = 0;

				private MappingMapToExcel_file_1.seq70_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq70_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#region Altova.Mapforce.IMFEnumerator members

				public int Position
				{
					get
					{
						return pos;
					}
				}

				#endregion

				#region System.Collections.IEnumerator members

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Yields three items, then returns false on every later call because state is 0.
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
								// Reads the text of the first PhoneNo along the first
								// PersonalInfo, Address and Phone elements. The text is then
								// normalised through decimal, integer and unsigned long back to a
								// digit string, just like the STDcode field.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PhoneNo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable members

				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// Keeps the ITR1 children of the first input item whose first FilingStatus contains a
		/// DesigOfficerWardorCircle element.
		/// </summary>
		private class seq71_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq71_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq71_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos = 0;

				private MappingMapToExcel_file_1.seq71_filter closure;

				/// <summary>
				/// Holds the ITR1 scan across calls so that matches are produced one per MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq71_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#region Altova.Mapforce.IMFEnumerator members

				public int Position
				{
					get
					{
						return pos;
					}
				}

				#endregion

				#region System.Collections.IEnumerator members

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Has the same three states as the other filter classes; only the condition in
				/// state 2 differs.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// The test path is two levels deep, FilingStatus and then
									// DesigOfficerWardorCircle, directly under the ITR1 element,
									// with no PersonalInfo step.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DesigOfficerWardorCircle", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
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
								// Clean-up happens inside MoveNext, so a caller that runs the
								// sequence to its end does not also need Dispose to free the scan.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Yields two captured nodes and then the DesigOfficerWardorCircle text from the first
		/// FilingStatus of the third node.
		/// </summary>
		private class seq72_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq72_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq72_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos = 0;

				private MappingMapToExcel_file_1.seq72_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq72_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#region Altova.Mapforce.IMFEnumerator members

				public int Position
				{
					get
					{
						return pos;
					}
				}

				#endregion

				#region System.Collections.IEnumerator members

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Yields the two captured nodes and then the text value, one per call.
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
								// The text is copied as is, since this field does not go through
								// the number conversion.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DesigOfficerWardorCircle", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable members

				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// Yields two captured nodes and then the ReturnFileSec value from the first FilingStatus
		/// of the third node.
		/// </summary>
		private class seq73_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq73_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq73_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos = 0;

				private MappingMapToExcel_file_1.seq73_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq73_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#region Altova.Mapforce.IMFEnumerator members

				public int Position
				{
					get
					{
						return pos;
					}
				}

				#endregion

				#region System.Collections.IEnumerator members

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Yields the captured nodes first and the converted number last.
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
								// Reads the ReturnFileSec text from the first FilingStatus. Like
								// the phone fields, it parses the text as a decimal, turns it into
								// an integer and an unsigned long, then formats it back as a digit
								// string.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable members

				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// Keeps the ITR1 children of the first input item whose first FilingStatus contains a
		/// ReceiptNo element.
		/// </summary>
		private class seq74_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq74_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq74_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos = 0;

				private MappingMapToExcel_file_1.seq74_filter closure;

				/// <summary>
				/// Inner scan over ITR1 children, released in state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq74_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#region Altova.Mapforce.IMFEnumerator members

				public int Position
				{
					get
					{
						return pos;
					}
				}

				#endregion

				#region System.Collections.IEnumerator members

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Opens the scan in state 1, yields each match from state 2, and releases the scan
				/// in state 3 before returning false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Matches when the first FilingStatus has at least one
									// ReceiptNo child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReceiptNo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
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
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Yields two captured nodes and then the ReceiptNo text from the first FilingStatus of the
		/// third node.
		/// </summary>
		private class seq75_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq75_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq75_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos = 0;

				private MappingMapToExcel_file_1.seq75_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq75_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#region Altova.Mapforce.IMFEnumerator members

				public int Position
				{
					get
					{
						return pos;
					}
				}

				#endregion

				#region System.Collections.IEnumerator members

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Three calls return true in turn; the last one sets state to 0, so later calls
				/// return false.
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
								// ReceiptNo is passed on as text, not converted to a number, so
								// its characters are kept exactly.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReceiptNo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion

				#region IDisposable members

				public void Dispose()
				{
				}

				#endregion
			}
		}

		private partial class seq76_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Input enumerable; as in the other filter classes, its first item supplies the ITR1
			/// children to scan.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq76_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Passes this sequence to the enumerator as its closure, starting a fresh scan at
				// state 1.
				return new MappingMapToExcel_file_1.seq76_filter.Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos = 0;

				private MappingMapToExcel_file_1.seq76_filter closure;

				/// <summary>
				/// Inner scan over ITR1 children, null until it is opened.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Starts at 1 so that the first MoveNext opens the scan.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq76_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the end state without touching the inner scan, so it does not restart the
				/// scan.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#region Altova.Mapforce.IMFEnumerator members

				/// <summary>
				/// Counts the matching ITR1 elements yielded so far.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				#endregion

				#region System.Collections.IEnumerator members

				/// <summary>
				/// The ITR1 element from the most recent match.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				#endregion
			}
		}
	}
}
