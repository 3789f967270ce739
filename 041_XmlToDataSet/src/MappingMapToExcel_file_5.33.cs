/*
 * Builds lazily evaluated node sequences that pick deduction values out of an XML return document.
 * For each of Section80GGA, Section80GGB and Section80GGC, three nested filter classes work on the
 * first item of a source sequence. The innermost narrows it to ITR5 elements that have a
 * ScheduleVIA element. The middle keeps those whose first ScheduleVIA holds DeductUndChapVIA, and
 * the outer keeps those whose first DeductUndChapVIA holds the section element. Alongside them,
 * seq_ classes yield three items per context node: a stored attribute node, a new attribute with
 * the value "n", and one section's value (Section80G, 80GGA or 80GGB) rewritten as numeric text.
 * Each enumerator is a state machine driven only by MoveNext, and each GetEnumerator call starts a
 * fresh pass.
 */
using System;
using Altova;
using System.Collections;
using System.Web;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq335_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				#region IMFEnumerator Members
				/// <summary>
				/// Yields exactly three items, one per call, and state records which one comes
				/// next: 1 for the stored attribute node, 2 for a new attribute, 3 for the
				/// Section80G value. After the third item state is 0, and every later call falls
				/// through to return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
							{
								state = 2;
								// First item: the node handed to the sequence, passed through as
								// the same reference.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2 :
							{
								state = 3;
								// Second item: a new attribute named by the stored QName with the
								// boxed string "n" as its value. A fresh attribute is built on
								// every pass, not shared between passes.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3 :
							{
								state = 0;
								// Third item: from the context node, takes the first ScheduleVIA,
								// then its first DeductUndChapVIA, then its first Section80G, and
								// reads the text. The text goes through decimal, integer, unsigned
								// long, decimal and double, then is formatted back to a string.
								// For example, the text "2500" ends up as the double 2500 written
								// as text. Any fraction cannot survive the integer step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80G", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					// Reached only once state is 0, so a finished or reset enumerator keeps
					// reporting the end.
					return false;
				}
				#endregion

				#region IDisposable implementation
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator, only
				/// values read through its closure.
				/// </summary>
				public void Dispose() { }
				#endregion
			}
		}

		/// <summary>
		/// Outer filter of the Section80GGA chain. It passes on those items of seq337_filter whose
		/// first ScheduleVIA's first DeductUndChapVIA contains a Section80GGA element. Construction
		/// only stores the source; all work happens inside MoveNext.
		/// </summary>
		private class seq336_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence handed down unchanged to seq337_filter and then to seq338_filter,
			/// which reads only its first item.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq336_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region IEnumerable implementation
			/// <summary>
			/// Each call returns an independent enumerator, so enumerating twice reruns the whole
			/// three-level chain against the source.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Value of Current. It keeps the last matched node after the end is reached,
				/// because the finishing path never clears it.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed as Position. The first match makes it 1.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Owning sequence, read once for its source when the inner filter is built.
				/// </summary>
				private seq336_filter closure;
				/// <summary>
				/// Enumerator over seq337_filter. It is created on the first MoveNext and released
				/// as soon as it runs dry.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means the inner enumerator is open and scanning, 3 means
				/// the inner sequence is used up, and 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq336_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
				/// <summary>
				/// Sets state to 0 rather than 1, so MoveNext returns false straight away instead
				/// of restarting. A new pass needs a new GetEnumerator call. The inner enumerator
				/// is not touched.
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

				/// <summary>
				/// Resumable scan written with labels. The switch falls into the setup code for
				/// state 1, jumps back into the scan loop for state 2, or jumps to the finishing
				/// code for state 3. Each call advances the inner enumerator until one item passes
				/// the test, then stores it and returns true. Because state is 2 on return, the
				/// next call resumes just after that item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1 : break;
							case 2 : goto var2_filter_builtInFilterItemMoveNext;
							case 3 : goto var2_filter_builtInFilterItemNoMoreElements;
							default : continue;
						}

						state = 2;
						// The inner filter is built only here, so nothing upstream is evaluated
						// until the first MoveNext.
						var2_filter = (new seq337_filter(closure.var1_filter_elements_qname)).GetEnumerator();

						var2_filter_builtInFilterItemMoveNext:
						while (true)
						{
							state = 2;
							// Inner sequence used up. State 3 is recorded before the jump so that
							// the state matches the finishing path.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto var2_filter_builtInFilterItemNoMoreElements;
							}

							// Keeps the item only if its first ScheduleVIA has a first
							// DeductUndChapVIA with at least one Section80GGA element. Items from
							// seq337_filter always have both outer levels, so only the
							// Section80GGA step can fail here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80GGA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
								break;

							state = 2;
						}

						// Yields the ITR5 node itself, not the section element found beneath it.
						current = var2_filter.Current;
						pos++;
						return true;

						var2_filter_builtInFilterItemNoMoreElements:
						state = 0;
						// Disposal runs as soon as the end is reached, so a caller that reads to
						// the end frees the inner enumerator without calling Dispose.
						Dispose();
						return false;
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				public void Dispose()
				{
					// Passes the inner enumerator to the runtime's dispose helper and drops the
					// reference so it is not kept after the pass.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Middle filter of the Section80GGA chain. It keeps items of seq338_filter whose first
		/// ScheduleVIA contains a DeductUndChapVIA element, using the same state layout as
		/// seq336_filter's enumerator.
		/// </summary>
		private class seq337_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq337_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region IEnumerable implementation
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq337_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq337_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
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
						switch (state)
						{
							case 1 : break;
							case 2 : goto var2_filter_builtInFilterItemMoveNext;
							case 3 : goto var2_filter_builtInFilterItemNoMoreElements;
							default : continue;
						}

						state = 2;
						// The innermost filter is created only on the first call, so the ITR5
						// lookup does not happen before enumeration starts.
						var2_filter = (new seq338_filter(closure.var1_filter_elements_qname)).GetEnumerator();

						var2_filter_builtInFilterItemMoveNext:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto var2_filter_builtInFilterItemNoMoreElements;
							}

							// Tests only the DeductUndChapVIA level. The ScheduleVIA sequence
							// passed to First is never empty here, because seq338_filter lets
							// through only items that have one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
								break;

							state = 2;
						}

						// The item is passed on as is, so the outer filter still sees the ITR5
						// node.
						current = var2_filter.Current;
						pos++;
						return true;

						var2_filter_builtInFilterItemNoMoreElements:
						state = 0;
						Dispose();
						return false;
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Innermost filter of the Section80GGA chain. It takes the first item of the source, lists
		/// its ITR5 elements and keeps those with a ScheduleVIA element. Source items after the
		/// first are never looked at.
		/// </summary>
		private class seq338_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq338_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region IEnumerable implementation
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq338_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 elements themselves. The other filters instead wrap
				/// another filter sequence.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq338_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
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
						switch (state)
						{
							case 1 : break;
							case 2 : goto var2_filter_builtInFilterItemMoveNext;
							case 3 : goto var2_filter_builtInFilterItemNoMoreElements;
							default : continue;
						}

						state = 2;
						// Only the first source item is used. ITR5 is matched in its own namespace
						// while all schedule elements share a second one, so each name must match
						// together with its namespace.
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

						var2_filter_builtInFilterItemMoveNext:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto var2_filter_builtInFilterItemNoMoreElements;
							}

							// Keeps an ITR5 element only when it has at least one ScheduleVIA
							// element. This is what lets the outer filters apply First to that
							// sequence.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								break;

							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						var2_filter_builtInFilterItemNoMoreElements:
						state = 0;
						Dispose();
						return false;
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				public void Dispose()
				{
					// Releases the ITR5 enumerator, which is the only resource this enumerator
					// opens.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Three-item sequence for Section80GGA, in the same order as seq335_seq_: the stored
		/// attribute node, a new attribute with the value "n", then the section value as numeric
		/// text.
		/// </summary>
		private class seq339_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the ScheduleVIA, DeductUndChapVIA, Section80GGA path is
			/// walked for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq339_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			#region IEnumerable implementation
			/// <summary>
			/// Every enumerator builds its own attribute and rereads the section value when the
			/// third item is reached. Values are taken from the tree at that moment, not when the
			/// sequence was constructed.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq339_seq_ closure;
				/// <summary>
				/// Values 1, 2 and 3 select the next item to yield; 0 means all three have been
				/// returned.
				/// </summary>
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq339_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
				public void Reset()
				{
					// Jumps straight to the finished state, so a reset enumerator yields nothing
					// more.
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
				/// Three calls return true and the fourth and later return false, so Position
				/// reaches 3 after a full pass.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2 :
							{
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3 :
							{
								state = 0;
								// The node is found by taking the first match at each of the three
								// levels, so later duplicate elements are ignored. For example, a
								// Section80GGA text of "750" is parsed as the decimal 750 and
								// comes out as the text of the double 750.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80GGA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				/// <summary>
				/// Empty because no inner enumerator is ever opened.
				/// </summary>
				public void Dispose() { }
				#endregion
			}
		}

		/// <summary>
		/// Outer filter of the Section80GGB chain. It is built like seq336_filter but requires a
		/// Section80GGB element under the first DeductUndChapVIA.
		/// </summary>
		private class seq340_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq340_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region IEnumerable implementation
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq340_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq340_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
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
						switch (state)
						{
							case 1 : break;
							case 2 : goto var2_filter_builtInFilterItemMoveNext;
							case 3 : goto var2_filter_builtInFilterItemNoMoreElements;
							default : continue;
						}

						state = 2;
						// Wraps seq341_filter, so the middle and inner tests run before this one.
						var2_filter = (new seq341_filter(closure.var1_filter_elements_qname)).GetEnumerator();

						var2_filter_builtInFilterItemMoveNext:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto var2_filter_builtInFilterItemNoMoreElements;
							}

							// Only the final Section80GGB existence check can reject an item,
							// because both levels above it were already proven by the inner
							// filters.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80GGB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
								break;

							state = 2;
						}

						current = var2_filter.Current;
						pos++;
						return true;

						var2_filter_builtInFilterItemNoMoreElements:
						state = 0;
						// Frees the seq341_filter enumerator, which in turn frees its own when it
						// reached the end.
						Dispose();
						return false;
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Middle filter of the Section80GGB chain. Its test is the same as seq337_filter's; only
		/// its source, seq342_filter, differs.
		/// </summary>
		private class seq341_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq341_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region IEnumerable implementation
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq341_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq341_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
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
						switch (state)
						{
							case 1 : break;
							case 2 : goto var2_filter_builtInFilterItemMoveNext;
							case 3 : goto var2_filter_builtInFilterItemNoMoreElements;
							default : continue;
						}

						state = 2;
						// Built on first use, so the ITR5 lookup for this chain starts only now.
						var2_filter = (new seq342_filter(closure.var1_filter_elements_qname)).GetEnumerator();

						var2_filter_builtInFilterItemMoveNext:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto var2_filter_builtInFilterItemNoMoreElements;
							}

							// Rejects ITR5 nodes whose first ScheduleVIA lacks a DeductUndChapVIA,
							// so the outer filter can take First of it.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
								break;

							state = 2;
						}

						current = var2_filter.Current;
						pos++;
						return true;

						var2_filter_builtInFilterItemNoMoreElements:
						state = 0;
						Dispose();
						return false;
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Innermost filter of the Section80GGB chain, behaving exactly like seq338_filter on the
		/// first source item.
		/// </summary>
		private class seq342_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq342_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region IEnumerable implementation
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq342_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq342_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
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
						switch (state)
						{
							case 1 : break;
							case 2 : goto var2_filter_builtInFilterItemMoveNext;
							case 3 : goto var2_filter_builtInFilterItemNoMoreElements;
							default : continue;
						}

						state = 2;
						// Any source items after the first are ignored, so a multi-item source
						// contributes only its first node's ITR5 elements.
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

						var2_filter_builtInFilterItemMoveNext:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto var2_filter_builtInFilterItemNoMoreElements;
							}

							// At least one ScheduleVIA element is required; ITR5 nodes without one
							// never reach the outer filters.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								break;

							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						var2_filter_builtInFilterItemNoMoreElements:
						state = 0;
						Dispose();
						return false;
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Three-item sequence for Section80GGB: the stored attribute node, a new attribute with
		/// the value "n", and the Section80GGB value as numeric text.
		/// </summary>
		private class seq343_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three values; the attribute and the number are produced later,
			/// inside MoveNext.
			/// </summary>
			public seq343_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			#region IEnumerable implementation
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq343_seq_ closure;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq343_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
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
				/// States run 1, 2, 3 and then 0, with each true return yielding one item, so a
				/// full pass yields exactly three items.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2 :
							{
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3 :
							{
								state = 0;
								// Same conversion chain as for the other sections, here applied to
								// the first Section80GGB element under the first DeductUndChapVIA
								// under the first ScheduleVIA.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80GGB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				public void Dispose() { }
				#endregion
			}
		}

		/// <summary>
		/// Outer filter of the Section80GGC chain. It keeps ITR5 nodes whose first DeductUndChapVIA
		/// holds a Section80GGC element.
		/// </summary>
		private class seq344_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq344_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region IEnumerable implementation
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq344_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq344_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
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
						switch (state)
						{
							case 1 : break;
							case 2 : goto var2_filter_builtInFilterItemMoveNext;
							case 3 : goto var2_filter_builtInFilterItemNoMoreElements;
							default : continue;
						}

						state = 2;
						// Wraps seq345_filter, so the ScheduleVIA and DeductUndChapVIA checks have
						// already run on every item seen here.
						var2_filter = (new seq345_filter(closure.var1_filter_elements_qname)).GetEnumerator();

						var2_filter_builtInFilterItemMoveNext:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto var2_filter_builtInFilterItemNoMoreElements;
							}

							// Differs from the other outer filters only in the section name
							// tested.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80GGC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
								break;

							state = 2;
						}

						// Yields the matching ITR5 node; the Section80GGC element itself is not
						// returned.
						current = var2_filter.Current;
						pos++;
						return true;

						var2_filter_builtInFilterItemNoMoreElements:
						state = 0;
						Dispose();
						return false;
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Middle filter of the Section80GGC chain, with the same DeductUndChapVIA test as
		/// seq337_filter.
		/// </summary>
		private class seq345_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq345_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region IEnumerable implementation
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq345_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq345_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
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
						switch (state)
						{
							case 1 : break;
							case 2 : goto var2_filter_builtInFilterItemMoveNext;
							case 3 : goto var2_filter_builtInFilterItemNoMoreElements;
							default : continue;
						}

						state = 2;
						var2_filter = (new seq346_filter(closure.var1_filter_elements_qname)).GetEnumerator();

						var2_filter_builtInFilterItemMoveNext:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto var2_filter_builtInFilterItemNoMoreElements;
							}

							// Both First calls see non-empty input for items coming from
							// seq346_filter, so only the DeductUndChapVIA check can reject.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
								break;

							state = 2;
						}

						current = var2_filter.Current;
						pos++;
						return true;

						var2_filter_builtInFilterItemNoMoreElements:
						state = 0;
						Dispose();
						return false;
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Innermost filter of the Section80GGC chain, behaving exactly like seq338_filter.
		/// </summary>
		private class seq346_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq346_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region IEnumerable implementation
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq346_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq346_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members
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
				/// Each call resumes the ITR5 scan where the last match left off, and stops for
				/// good once the elements run out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1 : break;
							case 2 : goto var2_filter_builtInFilterItemMoveNext;
							case 3 : goto var2_filter_builtInFilterItemNoMoreElements;
							default : continue;
						}

						state = 2;
						// Reads only the first item of the source sequence and lists the ITR5
						// elements under it.
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

						var2_filter_builtInFilterItemMoveNext:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto var2_filter_builtInFilterItemNoMoreElements;
							}

							// ITR5 nodes without a ScheduleVIA element are skipped here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								break;

							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						var2_filter_builtInFilterItemNoMoreElements:
						state = 0;
						// Reaching the end releases the ITR5 enumerator immediately.
						Dispose();
						return false;
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}

		private partial class seq347_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node meant as the first yielded item, as in the other seq_ classes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for a created attribute.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node for a path lookup.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three values.
			/// </summary>
			public seq347_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		}
	}
}
