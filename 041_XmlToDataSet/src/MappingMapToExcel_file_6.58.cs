/*
 * Lazily selects nodes and builds value rows from an XML tree, using the mapping runtime's element
 * filters and type conversions. Inner filters take the first item of their input, select its ITR6
 * child elements, and keep those with a PARTA_OI child. Outer filters wrap one inner filter and
 * keep only items whose first PARTA_OI child has a MethodOfValClgStk child. The seq_ classes then
 * produce a fixed three-item sequence: two attribute nodes followed by a text or number read under
 * PARTA_OI of a given node. Every enumerator is a small state machine that MoveNext resumes
 * through the integer state field, and each GetEnumerator call starts a fresh pass.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;

using Altova.Types;

using Altova.Mapforce;
using MapForceFunctions = Altova.Functions.Core;
using MapForceCoreTypes = Altova.CoreTypes;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq768_filter : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Returns the next item from the wrapped seq769 sequence that passes the
				/// MethodOfValClgStk test. Each call picks up where the last one stopped, because
				/// the state value saved before returning chooses which label to jump to.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished, so once the sequence has ended every later call
					// falls through and returns false without touching the inner enumerator again.
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							goto label_1;
						case 2:
							goto label_2;
						case 3:
							goto label_3;
						}

					// The inner enumerator is built only on the first call, and it reads the same
					// input sequence that the enclosing seq768_filter object holds.
					label_1:
						#region rule seq768 2
						state = 2;
						var2_filter = new seq769_filter(
							closure.var1_filter_elements_qname).GetEnumerator();
					// Later calls jump straight here with state still 2, so the loop continues
					// from the inner enumerator's current place and does not rebuild it.
					label_2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto label_3;
							}
							// An item passes only if the first PARTA_OI element under it has at
							// least one MethodOfValClgStk element. Later PARTA_OI siblings are not
							// looked at. An item that fails is skipped, and the loop pulls the
							// next one.
							if (MapForceFunctions.Exists(
							MapForceFunctions.FilterElements(
								MapForceFunctions.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(
									MapForceFunctions.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									(IMFNode)var2_filter.Current))))
								)
								break;
							state = 2;
						}

						// The item is yielded with state left at 2, so the next MoveNext advances
						// the same inner enumerator.
						current = var2_filter.Current;
						pos++;
						return true;
						#endregion
					// Reached once the inner sequence runs out. The inner enumerator is released
					// and the field is cleared, so Dispose has nothing further to release later.
					label_3:
						state = 0;

						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;

						return false;
					}
					return false;
				}

				/// <summary>
				/// Lets a caller that stops early release the inner seq769 enumerator without
				/// draining the sequence.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Stage-one selection over an input node sequence: yields the ITR6 elements of the input's
		/// first item that have a PARTA_OI child. seq768_filter wraps it to add its second test.
		/// </summary>
		private class seq769_filter : IEnumerable
		{
			/// <summary>
			/// Stored here so that each enumerator reads the same input on every pass.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq769_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Runs the same resumable loop as the wrapping filter, but its inner sequence comes
			/// directly from FilterElements and not from another filter class.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current holds the last item yielded. pos counts how many items have been
				/// yielded, so it is 1 after the first successful MoveNext.
				/// </summary>
				object current; int pos;
				seq769_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname ;
				/// <summary>
				/// 1 = not started, 2 = iterating the selected ITR6 elements, 3 = exhausted and
				/// awaiting cleanup, 0 = finished.
				/// </summary>
				int state = 1;

				public Enumerator(seq769_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets the state to the finished value and clears the count. MoveNext then skips
				/// its loop and returns false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reports the count of items yielded so far, not an index into the input.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							goto label_1;
						case 2:
							goto label_2;
						case 3:
							goto label_3;
						}

					label_1:
						#region rule seq769 2
						state = 2;
						// Only the first item of the input sequence is used as the parent. Any
						// further items in the input never contribute ITR6 elements.
						var2_filter_elements_qname = MapForceFunctions.FilterElements(
							MapForceFunctions.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
							(IMFNode)MapForceFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
					label_2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label_3;
							}
							// The test is only that some PARTA_OI element exists. Its contents are
							// not read here, because the wrapping filter checks deeper.
							if (MapForceFunctions.Exists(MapForceFunctions.FilterElements(
								MapForceFunctions.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}

						// state stays 2 here, so the next call resumes the while loop and moves
						// past this element.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						#endregion
					label_3:
						state = 0;

						// The enumerator is released as soon as it runs out, which keeps the
						// underlying node walk from staying open until Dispose.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;

						return false;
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
		/// Produces exactly three items in order: the two attribute nodes given to the constructor,
		/// then the text of ValFinishedGoods found under MethodOfValClgStk under PARTA_OI of
		/// var3_current.
		/// </summary>
		private class seq770_seq_ : IEnumerable
		{
			/// <summary>
			/// The two attribute nodes are yielded as they are. This class does not create or
			/// change them.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node whose PARTA_OI subtree supplies the third item. It is read only when the
			/// third item is produced, not at construction.
			/// </summary>
			private IMFNode var3_current;
			public seq770_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				seq770_seq_ closure;
				int state = 1;

				public Enumerator(seq770_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// A three-step state machine. Each case sets the next state before returning, so
				/// successive calls yield attribute one, attribute two and then the text. The
				/// fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						// Case 1 is the starting state, and the first attribute is handed out
						// before any part of the XML tree is read.
						case 1:
						{ state = 2; current = closure.var1_create_attribute_qname;
							pos++; return true; }
						case 2:
						{ state = 3; current = closure.var2_create_attribute_qname;
							pos++; return true; }
// Takes the first match at each level: the first PARTA_OI, its first MethodOfValClgStk, then its
// first ValFinishedGoods. That node is converted to its string value. Setting state to 0 first
// makes this the last item.
case 3: { state = 0; current = MapForceCoreTypes.NodeToString(
							(IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(
							MapForceFunctions.CreateQName("ValFinishedGoods", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							(IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(
								MapForceFunctions.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(
									MapForceFunctions.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									closure.var3_current)))))
							)); pos++; return true; }
						}
					}

					return false;
				}

				/// <summary>
				/// Has no inner enumerator to release, since every item comes from fields or direct
				/// lookups.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Second-stage filter over seq772_filter. It applies the same MethodOfValClgStk test as
		/// seq768_filter to the ITR6 elements that stage yields.
		/// </summary>
		private class seq771_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq771_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				seq771_filter closure;
				System.Collections.IEnumerator var2_filter ;
				int state = 1;

				public Enumerator(seq771_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							goto label_1;
						case 2:
							goto label_2;
						case 3:
							goto label_3;
						}

					label_1:
						#region rule seq771 2
						state = 2;
						// Built lazily on the first MoveNext and kept across calls until it is
						// exhausted or Dispose runs.
						var2_filter = new seq772_filter(
							closure.var1_filter_elements_qname).GetEnumerator();
					label_2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto label_3;
							}
							// The item is kept if the first PARTA_OI under it contains a
							// MethodOfValClgStk element. Otherwise the loop keeps state 2 and
							// tries the next ITR6 element.
							if (MapForceFunctions.Exists(
							MapForceFunctions.FilterElements(
								MapForceFunctions.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(
									MapForceFunctions.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									(IMFNode)var2_filter.Current))))
								)
								break;
							state = 2;
						}

						current = var2_filter.Current;
						pos++;
						return true;
						#endregion
					label_3:
						state = 0;

						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;

						return false;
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
		/// Stage-one filter for the seq771 chain. It yields each ITR6 element with a PARTA_OI
		/// child, taken from the first item of the input.
		/// </summary>
		private class seq772_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq772_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				seq772_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname ;
				int state = 1;

				public Enumerator(seq772_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							goto label_1;
						case 2:
							goto label_2;
						case 3:
							goto label_3;
						}

					label_1:
						#region rule seq772 2
						state = 2;
						// The ITR6 elements are looked up under the first input item only, and the
						// lookup is run once per enumerator, on its first MoveNext.
						var2_filter_elements_qname = MapForceFunctions.FilterElements(
							MapForceFunctions.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
							(IMFNode)MapForceFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
					label_2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label_3;
							}
							if (MapForceFunctions.Exists(MapForceFunctions.FilterElements(
								MapForceFunctions.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						#endregion
					label_3:
						state = 0;

						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;

						return false;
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
		/// Yields the two given attribute nodes, then the text of ChngStockValMetFlg under
		/// MethodOfValClgStk under PARTA_OI of var3_current. It has the same three-step order as
		/// seq770_seq_.
		/// </summary>
		private class seq773_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq773_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				seq773_seq_ closure;
				int state = 1;

				public Enumerator(seq773_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
						{ state = 2; current = closure.var1_create_attribute_qname;
							pos++; return true; }
						case 2:
						{ state = 3; current = closure.var2_create_attribute_qname;
							pos++; return true; }
// The third item is a string made from the first ChngStockValMetFlg node, reached through the
// first PARTA_OI and the first MethodOfValClgStk. The value is passed on unparsed.
case 3: { state = 0; current = MapForceCoreTypes.NodeToString(
							(IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(
							MapForceFunctions.CreateQName("ChngStockValMetFlg", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							(IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(
								MapForceFunctions.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(
									MapForceFunctions.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									closure.var3_current)))))
							)); pos++; return true; }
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
		/// Second-stage filter over seq775_filter. It keeps only ITR6 elements whose first PARTA_OI
		/// has a MethodOfValClgStk child.
		/// </summary>
		private class seq774_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq774_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				seq774_filter closure;
				System.Collections.IEnumerator var2_filter ;
				int state = 1;

				public Enumerator(seq774_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							goto label_1;
						case 2:
							goto label_2;
						case 3:
							goto label_3;
						}

					label_1:
						#region rule seq774 2
						state = 2;
						// Each enumerator of this filter builds its own seq775 enumerator, so two
						// passes over the same seq774_filter do not share a position.
						var2_filter = new seq775_filter(
							closure.var1_filter_elements_qname).GetEnumerator();
					label_2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto label_3;
							}
							if (MapForceFunctions.Exists(
							MapForceFunctions.FilterElements(
								MapForceFunctions.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(
									MapForceFunctions.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									(IMFNode)var2_filter.Current))))
								)
								break;
							state = 2;
						}

						current = var2_filter.Current;
						pos++;
						return true;
						#endregion
					label_3:
						state = 0;

						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;

						return false;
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
		/// Stage-one filter feeding seq774_filter: ITR6 elements of the first input item that have
		/// a PARTA_OI child.
		/// </summary>
		private class seq775_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq775_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				seq775_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname ;
				int state = 1;

				public Enumerator(seq775_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							goto label_1;
						case 2:
							goto label_2;
						case 3:
							goto label_3;
						}

					label_1:
						#region rule seq775 2
						state = 2;
						// Re-run for each enumerator on its first MoveNext, so a new pass re-reads
						// the tree instead of reusing earlier results.
						var2_filter_elements_qname = MapForceFunctions.FilterElements(
							MapForceFunctions.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
							(IMFNode)MapForceFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
					label_2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label_3;
							}
							if (MapForceFunctions.Exists(MapForceFunctions.FilterElements(
								MapForceFunctions.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						#endregion
					label_3:
						state = 0;

						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;

						return false;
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
		/// Yields the given attribute node, then a newly made attribute named by var2_create_qname
		/// with the boxed value "n". Last comes EffectOnPL under MethodOfValClgStk under PARTA_OI,
		/// turned into a whole number and then a string.
		/// </summary>
		private class seq776_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Only a name is held here. The attribute itself is created inside MoveNext, so each
			/// pass yields a fresh attribute object.
			/// </summary>
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq776_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				seq776_seq_ closure;
				int state = 1;

				public Enumerator(seq776_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
						{ state = 2; current = closure.var1_create_attribute_qname;
							pos++; return true; }
						// The attribute is created from the stored name and the boxed "n" at the
						// moment this item is produced.
						case 2:
						{ state = 3; current = MapForceFunctions.CreateAttribute(
							closure.var2_create_qname, MapForceFunctions.Box("n"))
							; pos++; return true; }
// Text is parsed as a decimal, cut to an integer and a long, then widened back through decimal and
// double to a string. For example, "2500" parses to 2500 and stays 2500 through each step. For
// "2500.6", no fraction can survive the long step, so the output is a whole number.
case 3: { state = 0; current = MapForceCoreTypes.DoubleToString(
							 MapForceCoreTypes.DecimalToDouble( 
							 MapForceCoreTypes.LongToDecimal( 
							 MapForceCoreTypes.DecimalToLong( 
							 MapForceCoreTypes.DecimalToInteger( 
							 MapForceCoreTypes.ParseDecimal( 
							 MapForceCoreTypes.NodeToString(
							(IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(
							MapForceFunctions.CreateQName("EffectOnPL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							(IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(
								MapForceFunctions.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(
									MapForceFunctions.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									closure.var3_current))))))
							))))))); pos++; return true; }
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
		/// Yields the ITR6 elements of the first input item that have a PARTA_OI child. Unlike the
		/// filters wrapped by seq768, seq771 and seq774, this class applies no MethodOfValClgStk
		/// test itself.
		/// </summary>
		private class seq777_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq777_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				seq777_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname ;
				int state = 1;

				public Enumerator(seq777_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							goto label_1;
						case 2:
							goto label_2;
						case 3:
							goto label_3;
						}

					label_1:
						#region rule seq777 2
						state = 2;
						// As in the other stage-one filters, the parent node is the first item of
						// the stored input sequence.
						var2_filter_elements_qname = MapForceFunctions.FilterElements(
							MapForceFunctions.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
							(IMFNode)MapForceFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
					label_2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label_3;
							}
							if (MapForceFunctions.Exists(MapForceFunctions.FilterElements(
								MapForceFunctions.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						#endregion
					label_3:
						state = 0;

						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;

						return false;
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
		/// Yields the given attribute, a new attribute named by var2_create_qname with value "n",
		/// and then a whole-number string read from Section28Items under NoCredToPLAmt under
		/// PARTA_OI.
		/// </summary>
		private class seq778_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq778_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				seq778_seq_ closure;
				int state = 1;

				public Enumerator(seq778_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
						{ state = 2; current = closure.var1_create_attribute_qname;
							pos++; return true; }
						case 2:
						{ state = 3; current = MapForceFunctions.CreateAttribute(
							closure.var2_create_qname, MapForceFunctions.Box("n"))
							; pos++; return true; }
// Follows the same parse-and-convert chain as seq776_seq_, but the round trip goes through
// unsigned long instead of long. The path is also different: the first PARTA_OI, its first
// NoCredToPLAmt, then its first Section28Items.
case 3: { state = 0; current = MapForceCoreTypes.DoubleToString(
							 MapForceCoreTypes.DecimalToDouble( 
							 MapForceCoreTypes.ULongToDecimal( 
							 MapForceCoreTypes.DecimalToULong( 
							 MapForceCoreTypes.DecimalToInteger( 
							 MapForceCoreTypes.ParseDecimal( 
							 MapForceCoreTypes.NodeToString(
							(IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(
							MapForceFunctions.CreateQName("Section28Items", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							(IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(
							MapForceFunctions.CreateQName("NoCredToPLAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							(IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(
								MapForceFunctions.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								closure.var3_current))))))
							))))))); pos++; return true; }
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
		/// Selects ITR6 elements of the first input item that have a PARTA_OI child. It runs the
		/// same resumable loop as the other stage-one filters.
		/// </summary>
		private class seq779_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq779_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				seq779_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname ;
				int state = 1;

				public Enumerator(seq779_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							goto label_1;
						case 2:
							goto label_2;
						case 3:
							goto label_3;
						}

					label_1:
						#region rule seq779 2
						state = 2;
						// The lookup is made once per enumerator, and its enumerator is held until
						// the matches run out or Dispose is called.
						var2_filter_elements_qname = MapForceFunctions.FilterElements(
							MapForceFunctions.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
							(IMFNode)MapForceFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
					label_2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label_3;
							}
							if (MapForceFunctions.Exists(MapForceFunctions.FilterElements(
								MapForceFunctions.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						#endregion
					label_3:
						state = 0;

						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;

						return false;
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
		private partial class seq780_seq_ : IEnumerable
		{
			/// <summary>
			/// The first attribute node, attribute name and context node are held in the same way
			/// as in seq776_seq_ and seq778_seq_.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// Only stores references. No part of the tree is read until enumeration begins.
			/// </summary>
			public seq780_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns an independent enumerator that starts in state 1 and shares this
			/// object's stored inputs.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current is the last item handed out, and pos is the number handed out so far.
				/// </summary>
				object current; int pos;
				seq780_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext begins with the first item of the
				/// sequence.
				/// </summary>
				int state = 1;

				public Enumerator(seq780_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves the state to 0, the finished value, and zeroes the yielded-item count.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
