/*
 * Builds, as lazily walked sequences, the pieces of output nodes taken from an ITR6 XML tree. The
 * filter classes take the first node of an input sequence and yield only those of its ITR6 child
 * elements whose PartA_GEN1/OrgFirmInfo/Address holds a given contact element. Each three-item
 * sequence yields two prepared attribute nodes and then a text value read from that address path.
 * The join yields a Director marker, a fixed row, and then one row for each KeyPersons element.
 * Every IEnumerable keeps its constructor arguments as a closure, and GetEnumerator hands them to
 * a fresh state-machine enumerator in which state 1 starts the walk and state 0 ends it.
 */
using System.Collections;
using System.Xml;

using Altova;
using Altova.Types;
using Altova.Functions;



using Altova.Mapforce;

namespace XmlToDataSet
{
		public partial class MappingMapToExcel_file_6 : TraceProvider
		{
			/// <summary>
			/// Yields exactly three items in fixed order: the two attribute nodes passed in, then
			/// the STDcode text found under var3_current, rewritten through a numeric round trip.
			/// </summary>
			private class seq148_seq_: System.Collections.IEnumerable
			{
				IMFNode var1_create_attribute_qname;
				IMFNode var2_create_attribute_qname;
				/// <summary>
				/// Context node for the third item; its
				/// PartA_GEN1/OrgFirmInfo/Address/Phone/STDcode path is read only when the third
				/// item is requested.
				/// </summary>
				IMFNode var3_current;
				public seq148_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_current = var3_current;
				}
				/// <summary>
				/// Each call creates a new enumerator at state 1, so the sequence can be walked
				/// again and yields the same captured nodes each time.
				/// </summary>
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator
				{
					/// <summary>
					/// The closure is referenced, not copied, so the enumerator reads the owner's
					/// fields at the moment each item is produced.
					/// </summary>
					public Enumerator(seq148_seq_ closure)
					{
						this.closure = closure;
					}
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					/// <summary>
					/// Counts the items returned so far, from 1 after the first successful MoveNext
					/// up to 3 after the last.
					/// </summary>
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
					public bool MoveNext()
					{
						// State 0 means finished, so the loop body never runs once the walk is
						// over. Each case stores the state to resume from before it returns, and
						// the next call picks up there.
						while (state != 0) switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							// Advancing to 3 before returning makes the following call produce the
							// computed third item.
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// At each level only the first matching child is used. The STDcode
							// text is parsed as a decimal, converted to integer, to ulong and back
							// to decimal, then turned back into a string. This drops formatting:
							// text "022" parses to 22 and comes back as "22".
							current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STDcode", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OrgFirmInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))));
							pos++;
							return true;
						}
						return false;
					}
					public void Dispose() { }
					object current;
					int pos;
					seq148_seq_ closure;
					/// <summary>
					/// Starts at 1 so that the first MoveNext yields the first captured attribute.
					/// </summary>
					int state = 1;
				}
			}
			/// <summary>
			/// Yields the ITR6 children of the input's first node that have at least one Phone
			/// element under PartA_GEN1/OrgFirmInfo/Address.
			/// </summary>
			private class seq149_filter: System.Collections.IEnumerable
			{
				System.Collections.IEnumerable var1_filter_elements_qname;
				public seq149_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator
				{
					public Enumerator(seq149_filter closure)
					{
						this.closure = closure;
					}
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
					public bool MoveNext()
					{
						while (state != 0) switch (state)
						{
						case 1:
							state = 2;
							// Only the first node of the input sequence is searched. The child
							// enumerator is kept in a field so that scanning resumes across calls
							// instead of starting over.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// Continues from the element after the last match. Elements that fail
							// the test are skipped without being yielded.
							while (var2_filter_elements_qname.MoveNext())
							{
								// The test looks only under the first PartA_GEN1, OrgFirmInfo and
								// Address found, and is true when that Address has any Phone child
								// at all.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OrgFirmInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// When no ITR6 elements remain, state 3 runs on the next loop pass
							// within the same call, releases the child enumerator and reports the
							// end.
							state = 3;
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
						return false;
					}
					/// <summary>
					/// Releases the child enumerator when a consumer stops early, before state 3
					/// has been reached.
					/// </summary>
					public void Dispose() { MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
					object current;
					int pos;
					seq149_filter closure;
					System.Collections.IEnumerator var2_filter_elements_qname;
					int state = 1;
				}
			}
			private partial class seq146_seq_: System.Collections.IEnumerable
			{
				private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator
				{
					/// <summary>
					/// Same three-step walk as the other sequences: the two captured attributes
					/// come first, then a text value.
					/// </summary>
					public bool MoveNext()
					{
						while (state != 0) switch (state)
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
							// Returns the first EmailAddress text under
							// PartA_GEN1/OrgFirmInfo/Address as it stands, with no numeric
							// conversion, so its exact characters are kept.
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmailAddress", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OrgFirmInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
							pos++;
							return true;
						}
						return false;
					}
					/// <summary>
					/// Nothing is held open between calls, so there is nothing to release.
					/// </summary>
					public void Dispose() { }
				}
			}
			/// <summary>
			/// Applies the same Phone-presence test to ITR6 elements as seq149_filter.
			/// </summary>
			private class seq147_filter: System.Collections.IEnumerable
			{
				System.Collections.IEnumerable var1_filter_elements_qname;
				public seq147_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator
				{
					public Enumerator(seq147_filter closure)
					{
						this.closure = closure;
					}
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
					public bool MoveNext()
					{
						while (state != 0) switch (state)
						{
						case 1:
							state = 2;
							// Opens the scan over the ITR6 children of the input's first node
							// only.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// A match needs a Phone child under the first
								// PartA_GEN1/OrgFirmInfo/Address of the current ITR6 element.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OrgFirmInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// Once the scan is exhausted, state 3 disposes the child enumerator in
							// the same call.
							state = 3;
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
						return false;
					}
					public void Dispose() { MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
					object current;
					int pos;
					seq147_filter closure;
					System.Collections.IEnumerator var2_filter_elements_qname;
					int state = 1;
				}
			}
			/// <summary>
			/// Yields the two captured attributes, then the PhoneNo text under var3_current's
			/// address Phone element, normalised as a number.
			/// </summary>
			private class seq150_seq_: System.Collections.IEnumerable
			{
				IMFNode var1_create_attribute_qname;
				IMFNode var2_create_attribute_qname;
				IMFNode var3_current;
				public seq150_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_current = var3_current;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator
				{
					public Enumerator(seq150_seq_ closure)
					{
						this.closure = closure;
					}
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
					public bool MoveNext()
					{
						while (state != 0) switch (state)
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
							// Follows the first match along
							// PartA_GEN1/OrgFirmInfo/Address/Phone/PhoneNo. As with STDcode, the
							// value passes through decimal, integer and ulong and back to a
							// string, so leading zeros in the text do not survive.
							current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PhoneNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OrgFirmInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))));
							pos++;
							return true;
						}
						return false;
					}
					public void Dispose() { }
					object current;
					int pos;
					seq150_seq_ closure;
					int state = 1;
				}
			}
			/// <summary>
			/// Yields ITR6 children of the input's first node whose address has an
			/// EmailAddressSecondary element.
			/// </summary>
			private class seq151_filter: System.Collections.IEnumerable
			{
				System.Collections.IEnumerable var1_filter_elements_qname;
				public seq151_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator
				{
					public Enumerator(seq151_filter closure)
					{
						this.closure = closure;
					}
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
					public bool MoveNext()
					{
						while (state != 0) switch (state)
						{
						case 1:
							state = 2;
							// Only the first node of the input sequence is searched for ITR6
							// children.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// The test is true when at least one EmailAddressSecondary exists
								// under the first PartA_GEN1/OrgFirmInfo/Address.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("EmailAddressSecondary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OrgFirmInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// State 3 releases the enumerator and ends the sequence in the same
							// call.
							state = 3;
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
						return false;
					}
					public void Dispose() { MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
					object current;
					int pos;
					seq151_filter closure;
					System.Collections.IEnumerator var2_filter_elements_qname;
					int state = 1;
				}
			}
			/// <summary>
			/// Yields the two captured attributes, then the EmailAddressSecondary text read from
			/// var3_current.
			/// </summary>
			private class seq152_seq_: System.Collections.IEnumerable
			{
				IMFNode var1_create_attribute_qname;
				IMFNode var2_create_attribute_qname;
				IMFNode var3_current;
				public seq152_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_current = var3_current;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator
				{
					public Enumerator(seq152_seq_ closure)
					{
						this.closure = closure;
					}
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
					public bool MoveNext()
					{
						while (state != 0) switch (state)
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
							// Uses the first EmailAddressSecondary under the first
							// PartA_GEN1/OrgFirmInfo/Address and keeps the text unconverted.
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmailAddressSecondary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OrgFirmInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
							pos++;
							return true;
						}
						return false;
					}
					public void Dispose() { }
					object current;
					int pos;
					seq152_seq_ closure;
					int state = 1;
				}
			}
			/// <summary>
			/// Yields a Director attribute, a prepared element, a fixed row built from seq154_seq_,
			/// and then one row element per KeyPersons element found under each ITR6 of var13's
			/// first node.
			/// </summary>
			private class seq153_join: System.Collections.IEnumerable
			{
				/// <summary>
				/// Names the attribute that is given the value "Director" as the first item.
				/// </summary>
				QName var1_create_qname;
				IMFNode var2_create_element_qname;
				/// <summary>
				/// Element name shared by the fixed row and by every KeyPersons row.
				/// </summary>
				QName var3_create_qname;
				QName var4_create_qname;
				IMFNode var5_create_attribute_qname;
				IMFNode var6_create_attribute_qname;
				IMFNode var7_create_element_qname;
				IMFNode var8_create_element_qname;
				IMFNode var9_create_element_qname;
				IMFNode var10_create_attribute_qname;
				IMFNode var11_create_attribute_qname;
				IMFNode var12_create_attribute_qname;
				/// <summary>
				/// Source whose first node is searched for ITR6 children. If it yields nothing,
				/// only the first three items are produced.
				/// </summary>
				System.Collections.IEnumerable var13_filter_elements_qname;
				IMFNode var16_create_attribute_qname;
				IMFNode var17_create_attribute_qname;
				IMFNode var18_create_attribute_qname;
				public seq153_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_element_qname, IMFNode var8_create_element_qname, IMFNode var9_create_element_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, System.Collections.IEnumerable var13_filter_elements_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname)
				{
					this.var1_create_qname = var1_create_qname;
					this.var2_create_element_qname = var2_create_element_qname;
					this.var3_create_qname = var3_create_qname;
					this.var4_create_qname = var4_create_qname;
					this.var5_create_attribute_qname = var5_create_attribute_qname;
					this.var6_create_attribute_qname = var6_create_attribute_qname;
					this.var7_create_element_qname = var7_create_element_qname;
					this.var8_create_element_qname = var8_create_element_qname;
					this.var9_create_element_qname = var9_create_element_qname;
					this.var10_create_attribute_qname = var10_create_attribute_qname;
					this.var11_create_attribute_qname = var11_create_attribute_qname;
					this.var12_create_attribute_qname = var12_create_attribute_qname;
					this.var13_filter_elements_qname = var13_filter_elements_qname;
					this.var16_create_attribute_qname = var16_create_attribute_qname;
					this.var17_create_attribute_qname = var17_create_attribute_qname;
					this.var18_create_attribute_qname = var18_create_attribute_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator
				{
					public Enumerator(seq153_join closure)
					{
						this.closure = closure;
					}
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
					/// <summary>
					/// Trace: with one ITR6 holding two KeyPersons, the calls yield the attribute,
					/// the var2 element, the fixed row and two KeyPersons rows, five items in all.
					/// The sixth call runs states 6, 9, 6 and 7 and then returns false.
					/// </summary>
					public bool MoveNext()
					{
						while (state != 0) switch (state)
						{
						case 1:
							state = 2;
							// The attribute value is the constant "Director", boxed because
							// attribute content is passed as an object.
							current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("Director"));
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							// The fixed row receives the var4 to var12 values in their own order.
							current = Core.CreateElement(closure.var3_create_qname, new seq154_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_element_qname, closure.var8_create_element_qname, closure.var9_create_element_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++;
							return true;
						case 4:
							// The next state is set to 6 before the existence check. If var13 is
							// empty, the walk ends here without opening any enumerator.
							state = 6;
							if (!Core.Exists(closure.var13_filter_elements_qname))
							{
								state = 0;
								return false;
							}
							var14_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var13_filter_elements_qname)).GetEnumerator();
							break;
						case 6:
							// Outer loop over ITR6 elements. When they run out, state 7 releases
							// this enumerator and ends the sequence.
							if (!var14_filter_elements_qname.MoveNext())
							{
								state = 7;
								break;
							}
							// Reads KeyPersons only under the first PartA_GEN2For6 of the current
							// ITR6 element. Every KeyPersons element found there becomes its own
							// row.
							var15_filter_elements_qname = Core.FilterElements(Core.CreateQName("KeyPersons", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var14_filter_elements_qname.Current))).GetEnumerator();
							state = 8;
							break;
						case 7:
							state = 0;
							MFEnumerator.Dispose(var14_filter_elements_qname);
							var14_filter_elements_qname = null;
							return false;
						case 8:
							if (var15_filter_elements_qname.MoveNext())
							{
								// The current KeyPersons node is passed to seq159_join. var6 is
								// passed before var5 here, the reverse of the order used for
								// seq154_seq_ in state 3.
								current = Core.CreateElement(closure.var3_create_qname, new seq159_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var15_filter_elements_qname.Current, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							}
							state = 9;
							break;
						case 9:
							// After an ITR6's KeyPersons are exhausted, the inner enumerator is
							// released and control returns to state 6 for the next ITR6 element.
							state = 6;
							MFEnumerator.Dispose(var15_filter_elements_qname);
							var15_filter_elements_qname = null;
							break;
						}
						return false;
					}
					/// <summary>
					/// Releases the inner KeyPersons enumerator before the outer ITR6 one, covering
					/// consumers that stop partway through.
					/// </summary>
					public void Dispose() { MFEnumerator.Dispose(var15_filter_elements_qname); var15_filter_elements_qname = null; MFEnumerator.Dispose(var14_filter_elements_qname); var14_filter_elements_qname = null; }
					object current;
					int pos;
					seq153_join closure;
					System.Collections.IEnumerator var14_filter_elements_qname;
					System.Collections.IEnumerator var15_filter_elements_qname;
					/// <summary>
					/// State 5 is never assigned. The states run 1, 2, 3, 4, then loop over 6, 8
					/// and 9, and finish at 7.
					/// </summary>
					int state = 1;
				}
			}
			private partial class seq154_seq_: System.Collections.IEnumerable
			{
				/// <summary>
				/// Nine values captured from seq153_join's fields and held unchanged for each
				/// enumeration of the fixed row's content.
				/// </summary>
				QName var1_create_qname;
				IMFNode var2_create_attribute_qname;
				IMFNode var3_create_attribute_qname;
				IMFNode var4_create_element_qname;
				IMFNode var5_create_element_qname;
				IMFNode var6_create_element_qname;
				IMFNode var7_create_attribute_qname;
				IMFNode var8_create_attribute_qname;
				IMFNode var9_create_attribute_qname;
				public seq154_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_element_qname, IMFNode var5_create_element_qname, IMFNode var6_create_element_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname)
				{
					this.var1_create_qname = var1_create_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_create_attribute_qname = var3_create_attribute_qname;
					this.var4_create_element_qname = var4_create_element_qname;
					this.var5_create_element_qname = var5_create_element_qname;
					this.var6_create_element_qname = var6_create_element_qname;
					this.var7_create_attribute_qname = var7_create_attribute_qname;
					this.var8_create_attribute_qname = var8_create_attribute_qname;
					this.var9_create_attribute_qname = var9_create_attribute_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					// Each call creates a separate enumerator over the same captured values.
					return new Enumerator(this);
				}
				private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator
				{
					public Enumerator(seq154_seq_ closure)
					{
						this.closure = closure;
					}
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
					object current;
					int pos;
					seq154_seq_ closure;
					/// <summary>
					/// A new enumerator starts at state 1, and state 0 marks the end of the walk.
					/// </summary>
					int state = 1;
				}
			}
	}
}
