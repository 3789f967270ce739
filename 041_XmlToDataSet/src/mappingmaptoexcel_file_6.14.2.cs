/*
 * Lazily computed sequences that read values out of an XML tree by qualified element name, nested
 * inside the mapping class that uses them. The seq107 to seq117 _seq_ classes yield exactly three
 * items: first the two nodes passed to the constructor, then the text of one element found by
 * following a fixed child path from a context node, taking the first match at each step. The
 * _filter classes take a source sequence, walk the ITR6 children of its first item, and yield only
 * those in which a given nested element exists; seq108_filter applies its own test to what
 * seq109_filter yields. The enumerators are pull-style state machines driven by MoveNext, where
 * state 1 is the start, 0 means done, and Position counts the items returned. Filter enumerators
 * own an inner enumerator that is opened on the first MoveNext and released when it runs out or on
 * Dispose.
 */
using System;
using System.Collections;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.XPath;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq106_filter: IEnumerable
		{
			private partial class Enumerator: IMFEnumerator
			{
				#region IDisposable Members

				/// <summary>
				/// Releases the inner element enumerator through MFEnumerator.Dispose, then drops
				/// the reference so this enumerator holds nothing once disposed.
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
		/// Three-item sequence over a context node: the two constructor nodes come first, in order,
		/// and the third item is the text of the first RepAddress reached through PartA_GEN1,
		/// FilingStatus and AssesseeRep. Nothing is evaluated until enumeration, and the path
		/// lookup runs only when the third item is requested.
		/// </summary>
		private class seq107_seq_: IEnumerable
		{
			/// <summary>
			/// Yielded as the first item, unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded as the second item, unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for the element path that produces the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three nodes; no lookup happens here, so a context node lacking the
			/// path is not touched until the third MoveNext.
			/// </summary>
			public seq107_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			#region IEnumerable Members

			/// <summary>
			/// Each call makes a fresh enumerator starting in state 1, so the sequence can be
			/// walked again from the beginning; every enumerator reads the same three fields of
			/// this object.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			/// <summary>
			/// Each MoveNext call runs one case and returns, and the state field records which item
			/// the next call produces.
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				public Enumerator(seq107_seq_ closure)
				{
					this.closure = closure;
				}

				private seq107_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first node.
				/// </summary>
				private int state = 1;
				private object current = null;
				/// <summary>
				/// Number of items yielded so far, exposed through Position; it is 3 after the last
				/// item.
				/// </summary>
				private int pos = 0;

				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;} // always return current result
				}

				/// <summary>
				/// Returns true three times, setting Current to the first node, then the second
				/// node, then the looked-up text; after that the switch matches no case and the
				/// call returns false with Current still holding the text.
				/// </summary>
				public bool MoveNext()
				{
					while( true) // loop until a result or finished! (in pull-mode always set current and return true or false)
					{
						switch( state) // possible states: 1= initially, 3=intermediate wait point, 0=finished!
						{
							case 1: // STATE: return first result
								// Moving to 2 before returning makes the next call continue with
								// the second node.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2: // STATE: return next result
								// Moving to 3 makes the next call run the path lookup.
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3: // STATE: return last result
								state = 0;
								// Each step filters the children by qualified name and keeps only
								// the First match, so with several AssesseeRep elements only the
								// first is followed; NodeToString then turns the RepAddress node
								// into text. Example: a context whose PartA_GEN1, FilingStatus,
								// AssesseeRep path holds RepAddress with text "Main St" makes the
								// third item the string "Main St" and pos 3.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RepAddress", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								pos++;
								return true;
						}
						// Reached in state 0, so a finished enumerator keeps answering false on
						// every later call.
						return false;
					}
				} // MoveNext()

				#endregion
				#region IDisposable Members
				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator, and the three
				/// nodes are held by the sequence object.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
		}
		/// <summary>
		/// Filters what seq109_filter yields from the same source, keeping only items that also
		/// contain RepPAN under PartA_GEN1, FilingStatus, AssesseeRep. Since seq109_filter already
		/// requires the AssesseeRep, the result is the ITR6 elements whose first AssesseeRep on
		/// that path has a RepPAN.
		/// </summary>
		private class seq108_filter: IEnumerable
		{
			/// <summary>
			/// Source sequence handed unchanged to seq109_filter, which reads only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Only stores the source; the inner filter is not created until enumeration starts.
			/// </summary>
			public seq108_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region IEnumerable Members

			/// <summary>
			/// Each enumerator builds its own inner seq109_filter enumerator, so separate walks do
			/// not share progress.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator: IMFEnumerator
			{
				public Enumerator(seq108_filter closure)
				{
					this.closure = closure;
				}

				private seq108_filter closure;
				private int state = 1;
				private object current = null;
				private int pos = 0;
				/// <summary>
				/// Inner seq109_filter enumerator; null before the first MoveNext and again after
				/// it runs out or is disposed.
				/// </summary>
				private IEnumerator var2_filter = null;

				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;} // always return current result
				}

				public bool MoveNext()
				{
					while( true) // loop until a result or finished! (in pull-mode always set current and return true or false)
					{
						switch( state) // possible states: 1= initially, 3=intermediate wait point, 0=finished!
						{
							case 1: // STATE: initialization
								state = 2;
								// The inner filter is built on the first MoveNext, so constructing
								// this enumerator does not touch the source.
								var2_filter = new seq109_filter(closure.var1_filter_elements_qname).GetEnumerator();
								// Falls straight into the scan so the first call can already
								// return a match.
								goto case 2;
							case 2: // STATE: return next result
							{
								while( true)
								{
									// Set on every pass so a later MoveNext resumes the scan right
									// after the last item returned.
									state = 2;
									if (!var2_filter.MoveNext())
										goto case 3;
									// Exists is true when the RepPAN lookup yields at least one
									// element; items without it are skipped and the loop pulls the
									// next one. Example: inner items A with RepPAN and B without
									// give A with Position 1 on the first call and false on the
									// second.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RepPAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
								}
								// The qualifying item itself is returned, not the RepPAN element
								// that made it qualify.
								current = var2_filter.Current;
								pos++;
								return true;
							}

							case 3: // STATE: reset iterator variable
								state = 0;
								// Frees the inner enumerator as soon as the source runs out,
								// without waiting for Dispose, and leaves the state at 0.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
						return false;
					}
				} // MoveNext()

				#endregion
				#region IDisposable Members
				/// <summary>
				/// Covers an enumeration abandoned before the end, when state 3 never ran; after a
				/// full run the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// Yields the ITR6 child elements of the source's first item that contain an AssesseeRep
		/// under their first PartA_GEN1 and that element's first FilingStatus. The ITR6 name uses a
		/// different namespace from the nested names.
		/// </summary>
		private class seq109_filter: IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is searched for ITR6 children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq109_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator: IMFEnumerator
			{
				public Enumerator(seq109_filter closure)
				{
					this.closure = closure;
				}

				private seq109_filter closure;
				private int state = 1;
				private object current = null;
				private int pos = 0;
				/// <summary>
				/// Enumerator over the ITR6 children; created on the first MoveNext, disposed and
				/// cleared when they run out or on Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;

				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;} // always return current result
				}

				public bool MoveNext()
				{
					while( true) // loop until a result or finished! (in pull-mode always set current and return true or false)
					{
						switch( state) // possible states: 1= initially, 3=intermediate wait point, 0=finished!
						{
							case 1: // STATE: initialization
								state = 2;
								// First takes only the first source item, so any further items in
								// the source are never searched.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2: // STATE: return next result
							{
								while( true)
								{
									// Re-set on each pass so a later call resumes this scan
									// instead of reinitialising.
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
										goto case 3;
									// An ITR6 element qualifies when the AssesseeRep lookup finds
									// any element. Example: children X, Y and Z where only Y lacks
									// AssesseeRep yield X with Position 1, then Z with Position 2,
									// then false.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))) break;
								}
								// Returns the ITR6 element that passed, not the AssesseeRep found
								// inside it.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}

							case 3: // STATE: reset iterator variable
								state = 0;
								// Releases the child enumerator once exhausted; the enumerator
								// then stays in state 0 and returns false.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
						return false;
					}
				} // MoveNext()

				#endregion
				#region IDisposable Members
				/// <summary>
				/// Needed when enumeration stops early, before state 3 releases the child
				/// enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// Same three-item shape as seq107_seq_; the last item is the text of the first RepPAN
		/// under PartA_GEN1, FilingStatus, AssesseeRep of the context node.
		/// </summary>
		private class seq110_seq_: IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for the RepPAN lookup.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the nodes only; the lookup waits until the third MoveNext.
			/// </summary>
			public seq110_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			#region IEnumerable Members

			/// <summary>
			/// A new enumerator per call, so each walk starts again from the first node.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator: IMFEnumerator
			{
				public Enumerator(seq110_seq_ closure)
				{
					this.closure = closure;
				}

				private seq110_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first call yields the first node.
				/// </summary>
				private int state = 1;
				private object current = null;
				private int pos = 0;

				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;} // always return current result
				}

				/// <summary>
				/// Three calls return true with the first node, the second node and the RepPAN
				/// text; later calls return false.
				/// </summary>
				public bool MoveNext()
				{
					while( true) // loop until a result or finished! (in pull-mode always set current and return true or false)
					{
						switch( state) // possible states: 1= initially, 3=intermediate wait point, 0=finished!
						{
							case 1: // STATE: return first result
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2: // STATE: return next result
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3: // STATE: return last result
								state = 0;
								// Follows PartA_GEN1, FilingStatus, AssesseeRep, RepPAN, keeping
								// the first match at each step, then converts the node to text.
								// Example: a RepPAN holding "P1" makes the third item "P1".
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RepPAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								pos++;
								return true;
						}
						// State 0 has no case, so every call after the third ends here.
						return false;
					}
				} // MoveNext()

				#endregion
				#region IDisposable Members
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
		}
		/// <summary>
		/// Three-item sequence whose last item is the text of the first AssesseeVerName under
		/// Verification, then Declaration, of the context node; the path has three steps rather
		/// than four.
		/// </summary>
		private class seq111_seq_: IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for the Verification lookup.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the nodes only; the lookup waits until the third MoveNext.
			/// </summary>
			public seq111_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			#region IEnumerable Members

			/// <summary>
			/// Fresh enumerator per call, beginning at state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator: IMFEnumerator
			{
				public Enumerator(seq111_seq_ closure)
				{
					this.closure = closure;
				}

				private seq111_seq_ closure;
				private int state = 1;
				private object current = null;
				private int pos = 0;

				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;} // always return current result
				}

				/// <summary>
				/// Returns the two stored nodes, then the AssesseeVerName text, then false on every
				/// later call.
				/// </summary>
				public bool MoveNext()
				{
					while( true) // loop until a result or finished! (in pull-mode always set current and return true or false)
					{
						switch( state) // possible states: 1= initially, 3=intermediate wait point, 0=finished!
						{
							case 1: // STATE: return first result
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2: // STATE: return next result
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3: // STATE: return last result
								state = 0;
								// Takes the first Verification, its first Declaration and that
								// element's first AssesseeVerName, and turns the final node into
								// text.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeVerName", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Declaration", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
								pos++;
								return true;
						}
						return false;
					}
				} // MoveNext()

				#endregion
				#region IDisposable Members
				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
		}
		/// <summary>
		/// Three-item sequence whose last item is the text of the first FatherName under
		/// Verification, then Declaration, of the context node.
		/// </summary>
		private class seq112_seq_: IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for the FatherName lookup.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the nodes only; the lookup waits until the third MoveNext.
			/// </summary>
			public seq112_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator: IMFEnumerator
			{
				public Enumerator(seq112_seq_ closure)
				{
					this.closure = closure;
				}

				private seq112_seq_ closure;
				private int state = 1;
				private object current = null;
				private int pos = 0;

				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;} // always return current result
				}

				/// <summary>
				/// Returns the two stored nodes, then the FatherName text, then false.
				/// </summary>
				public bool MoveNext()
				{
					while( true) // loop until a result or finished! (in pull-mode always set current and return true or false)
					{
						switch( state) // possible states: 1= initially, 3=intermediate wait point, 0=finished!
						{
							case 1: // STATE: return first result
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2: // STATE: return next result
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3: // STATE: return last result
								state = 0;
								// Same first-match walk through Verification and Declaration,
								// ending at FatherName.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FatherName", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Declaration", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
								pos++;
								return true;
						}
						return false;
					}
				} // MoveNext()

				#endregion
				#region IDisposable Members
				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
		}
		/// <summary>
		/// Yields the ITR6 children of the source's first item whose first Verification and first
		/// Declaration contain an AssesseeVerPAN.
		/// </summary>
		private class seq113_filter: IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is searched.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq113_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator: IMFEnumerator
			{
				public Enumerator(seq113_filter closure)
				{
					this.closure = closure;
				}

				private seq113_filter closure;
				private int state = 1;
				private object current = null;
				private int pos = 0;
				/// <summary>
				/// Enumerator over the ITR6 children; opened on the first MoveNext and released
				/// when exhausted or disposed.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;

				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;} // always return current result
				}

				public bool MoveNext()
				{
					while( true) // loop until a result or finished! (in pull-mode always set current and return true or false)
					{
						switch( state) // possible states: 1= initially, 3=intermediate wait point, 0=finished!
						{
							case 1: // STATE: initialization
								state = 2;
								// Only the first source item is searched for ITR6 children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2: // STATE: return next result
							{
								while( true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
										goto case 3;
									// Skips ITR6 elements without AssesseeVerPAN on the
									// Verification, Declaration path and keeps pulling until one
									// has it or the children run out.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeVerPAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Declaration", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))) break;
								}
								// Returns the ITR6 element itself.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}

							case 3: // STATE: reset iterator variable
								state = 0;
								// Releases the child enumerator as soon as the scan ends.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
						return false;
					}
				} // MoveNext()

				#endregion
				#region IDisposable Members
				/// <summary>
				/// Releases the child enumerator if enumeration stopped early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// Three-item sequence whose last item is the text of the first AssesseeVerPAN under
		/// Verification, then Declaration, of the context node.
		/// </summary>
		private class seq114_seq_: IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the nodes only; the lookup waits until the third MoveNext.
			/// </summary>
			public seq114_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator: IMFEnumerator
			{
				public Enumerator(seq114_seq_ closure)
				{
					this.closure = closure;
				}

				private seq114_seq_ closure;
				private int state = 1;
				private object current = null;
				private int pos = 0;

				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;} // always return current result
				}

				/// <summary>
				/// Returns the two stored nodes, then the AssesseeVerPAN text, then false.
				/// </summary>
				public bool MoveNext()
				{
					while( true) // loop until a result or finished! (in pull-mode always set current and return true or false)
					{
						switch( state) // possible states: 1= initially, 3=intermediate wait point, 0=finished!
						{
							case 1: // STATE: return first result
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2: // STATE: return next result
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3: // STATE: return last result
								state = 0;
								// First-match walk through Verification and Declaration, ending at
								// AssesseeVerPAN and converting that node to text.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeVerPAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Declaration", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
								pos++;
								return true;
						}
						return false;
					}
				} // MoveNext()

				#endregion
				#region IDisposable Members
				public void Dispose()
				{
				}

				#endregion
			}
		}
		/// <summary>
		/// Three-item sequence whose last item is the text of the first Capacity under
		/// Verification, then Declaration, of the context node.
		/// </summary>
		private class seq115_seq_: IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the nodes only; the lookup waits until the third MoveNext.
			/// </summary>
			public seq115_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator: IMFEnumerator
			{
				public Enumerator(seq115_seq_ closure)
				{
					this.closure = closure;
				}

				private seq115_seq_ closure;
				private int state = 1;
				private object current = null;
				private int pos = 0;

				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;} // always return current result
				}

				/// <summary>
				/// Returns the two stored nodes, then the Capacity text, then false.
				/// </summary>
				public bool MoveNext()
				{
					while( true) // loop until a result or finished! (in pull-mode always set current and return true or false)
					{
						switch( state) // possible states: 1= initially, 3=intermediate wait point, 0=finished!
						{
							case 1: // STATE: return first result
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2: // STATE: return next result
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3: // STATE: return last result
								state = 0;
								// First-match walk through Verification and Declaration, ending at
								// Capacity.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Capacity", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Declaration", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
								pos++;
								return true;
						}
						return false;
					}
				} // MoveNext()

				#endregion
				#region IDisposable Members
				public void Dispose()
				{
				}

				#endregion
			}
		}
		/// <summary>
		/// Yields the ITR6 children of the source's first item that have a ScheduleBA child.
		/// </summary>
		private class seq116_filter: IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq116_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator: IMFEnumerator
			{
				public Enumerator(seq116_filter closure)
				{
					this.closure = closure;
				}

				private seq116_filter closure;
				private int state = 1;
				private object current = null;
				private int pos = 0;
				/// <summary>
				/// Enumerator over the ITR6 children; opened on the first MoveNext and released
				/// when exhausted or disposed.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;

				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;} // always return current result
				}

				public bool MoveNext()
				{
					while( true) // loop until a result or finished! (in pull-mode always set current and return true or false)
					{
						switch( state) // possible states: 1= initially, 3=intermediate wait point, 0=finished!
						{
							case 1: // STATE: initialization
								state = 2;
								// Only the first source item is searched for ITR6 children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2: // STATE: return next result
							{
								while( true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
										goto case 3;
									// A single-step test: the ITR6 element needs a direct
									// ScheduleBA child, with no First calls along a longer path.
									// Example: children with, without and with ScheduleBA yield
									// the first and third, with Position 1 and 2.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
								}
								// Returns the ITR6 element, not its ScheduleBA.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}

							case 3: // STATE: reset iterator variable
								state = 0;
								// Releases the child enumerator as soon as the scan ends.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
						return false;
					}
				} // MoveNext()

				#endregion
				#region IDisposable Members
				/// <summary>
				/// Releases the child enumerator if enumeration stopped early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// Three-item sequence whose last item is the text of the first AssetOutsideIndiaFlg inside
		/// the first ScheduleBA of the context node.
		/// </summary>
		private class seq117_seq_: IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the nodes only; the lookup waits until the third MoveNext.
			/// </summary>
			public seq117_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator: IMFEnumerator
			{
				public Enumerator(seq117_seq_ closure)
				{
					this.closure = closure;
				}

				private seq117_seq_ closure;
				private int state = 1;
				private object current = null;
				private int pos = 0;

				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;} // always return current result
				}

				/// <summary>
				/// Returns the two stored nodes, then the AssetOutsideIndiaFlg text, then false.
				/// </summary>
				public bool MoveNext()
				{
					while( true) // loop until a result or finished! (in pull-mode always set current and return true or false)
					{
						switch( state) // possible states: 1= initially, 3=intermediate wait point, 0=finished!
						{
							case 1: // STATE: return first result
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2: // STATE: return next result
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3: // STATE: return last result
								state = 0;
								// Two-step first-match walk, ScheduleBA then AssetOutsideIndiaFlg,
								// with the final node converted to text.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssetOutsideIndiaFlg", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								pos++;
								return true;
						}
						return false;
					}
				} // MoveNext()

				#endregion
				#region IDisposable Members
				public void Dispose()
				{
				}

				#endregion
			}
		}
		private partial class seq118_seq_: IEnumerable
		{
			/// <summary>
			/// Returned as the first item, like the matching field of the other _seq_ classes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node that the path lookup starts from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the nodes only; nothing is evaluated here.
			/// </summary>
			public seq118_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				// Fresh enumerator per call, so each walk starts from state 1.
				return new Enumerator(this);
			}
			#endregion

			private partial class Enumerator: IMFEnumerator
			{
				public Enumerator(seq118_seq_ closure)
				{
					this.closure = closure;
				}

				private seq118_seq_ closure;
				/// <summary>
				/// Starts at 1, the initial state.
				/// </summary>
				private int state = 1;
				private object current = null;
				/// <summary>
				/// Number of items yielded so far, read through Position.
				/// </summary>
				private int pos = 0;

				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;} // always return current result
				}
				#endregion
			}
		}
	}
}
