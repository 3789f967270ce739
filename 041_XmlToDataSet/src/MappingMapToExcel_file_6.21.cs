/*
 * Builds output elements from a single source node through nested enumerables, each of which
 * yields a small fixed sequence of items when it is enumerated. Each seqNNN_seq_ class yields the
 * two attribute nodes passed to its constructor and then one text value. That value is either a
 * fixed label or a string read from a child path under the first CompDetails child of its source
 * node. seq200_join combines them: each MoveNext creates one element from a shared QName and a new
 * content sequence, skipping the CompPAN element or the CompSharePercent element when the source
 * lacks that child. All captured values are stored once by the constructors and read only inside
 * MoveNext, so the source node is queried during enumeration, not at construction.
 */
namespace XmlToDataSet
{
using global::System;
using global::System.Collections;
using global::Altova;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Threading;
using global::System.Globalization;
using global::System.Text;
using global::System.Collections.Generic;
using global::System.Xml;
using global::System.Xml.XPath;
using global::System.Xml.Xsl;
using global::Altova.Mapforce;
using global::XmlToDataSet;

#region Xslt Runtime namespace
#endregion


	public partial class MappingMapToExcel_file_6 : global::Altova.TraceProvider
	{
		private partial class seq197_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item set by the latest successful MoveNext. It is not cleared when the
				/// sequence ends, so after MoveNext returns false it still returns the label.
				/// </summary>
				public object Current { get { return current; } }
				/// <summary>
				/// Runs a three-step state machine: state 1 yields the first attribute node, state
				/// 2 the second, and state 3 the literal label, then sets state 0. After that the
				/// loop is skipped and false is returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Read from the owning sequence at the moment of the call, so
								// every enumerator of the same sequence yields the same node here.
								current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								state = 0;
								// This third item is a plain string while the first two are
								// IMFNode values, which is why Current is typed object.
								current = "CompPAN";
								this.pos++;
								return true;
						}
					}
					// Reached only when state is already 0, that is, after the label has been
					// yielded or after Reset.
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same attribute, attribute, label shape as the sequence above, ending with the label Pin.
		/// Its enumerators always yield exactly three items.
		/// </summary>
		private class seq198_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Only stores the two nodes. Nothing is enumerated or copied here, and the fields are
			/// never reassigned afterwards.
			/// </summary>
			public seq198_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the sequence can be
			/// walked any number of times, each walk independent of the others.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq198_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Back-reference to the owning sequence, through which MoveNext reads the captured
				/// attribute nodes.
				/// </summary>
				private MappingMapToExcel_file_6.seq198_seq_ closure;
				/// <summary>
				/// 1 means nothing yielded yet and 0 means finished. The values 2 and 3 name the
				/// next item to produce.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq198_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the finished state rather than 1, so after Reset the next MoveNext returns
				/// false at once. To enumerate again, take a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts the items yielded so far: 0 before the first MoveNext, 1 after the first
				/// node, and 3 after the label.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each case sets the next state before returning, so a later call resumes at the
				/// following item. The switch has no other entry point.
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
								this.pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								state = 0;
								// Fixed label text, yielded as the last of the three items.
								current = "Pin";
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
		/// Third copy of the attribute, attribute, label pattern, this time ending with the label
		/// CompSharePercent.
		/// </summary>
		private class seq199_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both nodes for later use by the enumerator. No node is looked up here.
			/// </summary>
			public seq199_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new enumerator at state 1, so separate walks of this sequence do not
			/// interfere.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq199_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq199_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields var1_create_attribute_qname.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq199_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// After Reset, MoveNext returns false immediately, because the loop only runs
				/// while state is not 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Incremented only on a successful MoveNext, so it equals the number of items
				/// handed out.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// After three successful calls this returns false forever, unless the caller
				/// creates a new enumerator.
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
								this.pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								state = 0;
								// Fixed label text, always the third and last item.
								current = "CompSharePercent";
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
		/// Yields five to seven elements. All of them share the QName var1_create_qname and the
		/// second attribute var3_create_attribute_qname. Each element takes its own first attribute
		/// from var2, var5, var6, var7, var8, var9 or var10, and its text from var4_current.
		/// </summary>
		private class seq200_join : IEnumerable
		{
			/// <summary>
			/// Element name used for every element this sequence creates.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Second attribute, passed to all seven content sequences.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Source node. Every element value is read from a child path under its first
			/// CompDetails child.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// Captures ten values and performs no lookups. The existence checks and value reads
			/// happen later, in MoveNext.
			/// </summary>
			public seq200_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}
			/// <summary>
			/// Each call gives a fresh enumerator. A second walk therefore re-runs the existence
			/// checks against var4_current and builds new elements.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq200_join.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq200_join closure;
				/// <summary>
				/// The states used are 1, 2, 5, 6, 7, 8, 9 and 0. Values 3 and 4 never occur, so
				/// the sequence moves straight from 2 to 5.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq200_join closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// As in the other sequences, Reset leads to the finished state, not back to
					// the first element.
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts only the elements actually yielded. For example, a source with both
				/// CompPAN and CompSharePercent gives 7, with neither it gives 5, and with only one
				/// of them it gives 6.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Produces one element per call. The content comes from CompName, CompPAN,
				/// AddrDetail, CityOrTownOrDistrict, StateCode, PinCode and CompSharePercent, in
				/// that order.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// A new content sequence is built for each element, so no
								// enumerator state is shared between the elements created here.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq201_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								this.pos++;
								return true;
							case 2:
								// The next state is set before the check, so whether the CompPAN
								// element is produced or skipped, the following step is state 5.
								state = 5;
								// Tests for a CompPAN child under the first CompDetails child of
								// var4_current. The CompPAN element is created only when such a
								// child exists.
								if (!(global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CompPAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CompDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current))))))
								{
									state = 5;
									// break leaves the switch but not the while loop. With state 5
									// set, the same MoveNext call goes on to yield the AddrDetail
									// element instead of returning without an item.
									break;
								}
								// var5_create_attribute_qname replaces var2 as the first
								// attribute, while var3 stays the shared second attribute.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq202_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								this.pos++;
								return true;
							case 5:
								state = 6;
								// From here to state 8 the elements are produced unconditionally,
								// each with a different first attribute and value path.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq203_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								this.pos++;
								return true;
							case 6:
								state = 7;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq204_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								this.pos++;
								return true;
							case 7:
								state = 8;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq205_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								this.pos++;
								return true;
							case 8:
								state = 9;
								// The PinCode element. Its content sequence converts the text
								// numerically before yielding it.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq206_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								this.pos++;
								return true;
							case 9:
								// State is set to 0 before the check, so this call is the last one
								// that can yield an item, whatever the check finds.
								state = 0;
								// Same existence test as for CompPAN, here for a CompSharePercent
								// child under the first CompDetails child.
								if (!(global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CompSharePercent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CompDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current))))))
								{
									state = 0;
									// Ends the sequence without yielding the last element. Current
									// then still holds the PinCode element from the previous call.
									return false;
								}
								// Only reached when CompSharePercent exists. This is the seventh
								// and final element.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq207_seq_(closure.var10_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								this.pos++;
								return true;
						}
					}
					// Reached when MoveNext is called with state already 0, after the sequence has
					// ended or after Reset.
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content for the CompName element: the two attribute nodes, then the text of CompName.
		/// </summary>
		private class seq201_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// var3_current is the source node that the third item navigates from.
			/// </summary>
			public seq201_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq201_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq201_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq201_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								state = 0;
								// Each navigation step takes only the first matching child, so
								// extra CompDetails or CompName siblings are ignored. The lookup
								// runs when this state is reached, not in the constructor.
								current = global::Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CompName", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CompDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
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
		/// Content for the CompPAN element. seq200_join creates it only after confirming that a
		/// CompPAN child exists.
		/// </summary>
		private class seq202_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Same three captured values as the other content sequences. The first attribute
			/// differs per element.
			/// </summary>
			public seq202_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq202_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq202_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq202_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								state = 0;
								// Reads the same CompPAN path that seq200_join tested, so on the
								// normal route the First call has a match to return.
								current = global::Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CompPAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CompDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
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
		/// Content for the AddrDetail element. Its value lies one level deeper, under
		/// AddressDetail.
		/// </summary>
		private class seq203_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq203_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq203_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq203_seq_ closure;
				/// <summary>
				/// Starts at 1. The address lookup happens only when state 3 is reached.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq203_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								state = 0;
								// Three-level path: the first CompDetails child of var3_current,
								// then its first AddressDetail child, then that child's first
								// AddrDetail child, whose text is yielded.
								current = global::Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CompDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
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
		/// Content for the CityOrTownOrDistrict element, read through the same AddressDetail path
		/// as AddrDetail.
		/// </summary>
		private class seq204_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq204_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq204_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq204_seq_ closure;
				/// <summary>
				/// Follows the same 1, 2, 3, 0 progression as the other content sequences.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq204_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								state = 0;
								// Yields the text of the first CityOrTownOrDistrict child as a
								// string, with no conversion.
								current = global::Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CompDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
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
		/// Content for the StateCode element. The text is passed on as a string, unlike PinCode,
		/// which goes through numeric conversions.
		/// </summary>
		private class seq205_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq205_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq205_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq205_seq_ closure;
				/// <summary>
				/// 1 means nothing yielded yet and 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq205_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								state = 0;
								// The StateCode text is yielded unchanged, so a code with leading
								// zeros keeps them.
								current = global::Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CompDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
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
		/// Content for the PinCode element. Its third item is produced by a chain of numeric
		/// conversions.
		/// </summary>
		private class seq206_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq206_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq206_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq206_seq_ closure;
				/// <summary>
				/// Starts at 1. The conversion chain runs only when state 3 is reached.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq206_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								state = 0;
								// The PinCode text goes through ParseDecimal, DecimalToInteger,
								// DecimalToULong, ULongToDecimal and DecimalToString. The value is
								// therefore reduced to a whole number before it is written back as
								// text. Whatever those helpers do with text that is not a number
								// happens here, during enumeration.
								current = global::Altova.CoreTypes.DecimalToString(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CompDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))));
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
		/// Content for the CompSharePercent element. seq200_join creates it only when that child
		/// exists.
		/// </summary>
		private class seq207_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq207_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq207_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq207_seq_ closure;
				/// <summary>
				/// State moves 1, 2, 3, 0. A fourth MoveNext returns false.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq207_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								state = 0;
								// The CompSharePercent text is parsed as a decimal and formatted
								// again, with no integer step, so a fractional percentage is kept,
								// unlike the PinCode value.
								current = global::Altova.CoreTypes.DecimalToString(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CompSharePercent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CompDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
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
		private partial class seq208_join : IEnumerable
		{
			/// <summary>
			/// Captures fifteen values: three QNames, element and attribute nodes, and one element
			/// sequence. None of them is reassigned after the constructor.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_element_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_element_qname;
			/// <summary>
			/// The only captured value held as a sequence rather than a single node or QName.
			/// </summary>
			private System.Collections.IEnumerable var13_filter_elements_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			/// <summary>
			/// Only stores its arguments. Nothing is enumerated or created until an enumerator
			/// runs.
			/// </summary>
			public seq208_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_element_qname, System.Collections.IEnumerable var13_filter_elements_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname)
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
				this.var10_create_element_qname = var10_create_element_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_element_qname = var12_create_element_qname;
				this.var13_filter_elements_qname = var13_filter_elements_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
			}
			/// <summary>
			/// A new enumerator per call, each with its own cursor fields, so parallel or repeated
			/// walks of the same seq208_join keep separate positions.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq208_join.Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq208_join closure;
				/// <summary>
				/// Cursor fields live on the enumerator rather than on seq208_join, so the sequence
				/// object itself holds no iteration state.
				/// </summary>
				private System.Collections.IEnumerator var14_filter_elements_qname;
				private System.Collections.IEnumerator var15_filter_elements_qname;
				/// <summary>
				/// 1 means nothing yielded yet and 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq208_join closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Puts the enumerator in the finished state but does not clear the two cursor
				/// fields.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far by this enumerator.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// Null until the first successful MoveNext, since current is never initialised.
				/// </summary>
				public object Current { get { return current; } }

			}
		}
	}
}
