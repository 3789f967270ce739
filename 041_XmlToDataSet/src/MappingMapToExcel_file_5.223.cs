using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Web;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using Altova;
using Altova.Mapforce;
using Altova.Types;
using System.Data.OleDb;


namespace XmlToDataSet
{
	#region Mapping class
	/// <summary>
	/// Summary description for Mapping.
	/// </summary>
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		private partial class seq2592_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Resets the IEnumerator
				/// </summary>
				public void Reset()
				{
					// Reset moves the state to 0, the finished state, not back to 1. Any MoveNext
					// after this returns false. To read the items again, get a new enumerator from
					// the enumerable.
					state = 0;
					// pos counts the items already handed out, so it goes back to 0 along with the
					// state.
					pos = 0;
				}

				/// <summary>
				/// Gets the current position
				/// </summary>
				public int Position
				{
					// This is 1 after the first item and 3 after the last one. It stays 3 once the
					// sequence has ended.
					get { return pos; }
				}

				/// <summary>
				/// Gets current IEnumerator element
				/// </summary>
				public object Current
				{
					// Before the first MoveNext this is null. After the sequence ends it still
					// holds the last item, the label string.
					get { return current; }
				}

				/// <summary>
				/// Advance to the next element.
				/// <returns>
				/// Returns true if there is another element in the sequence, false if not.
				/// </returns>
				/// </summary>
				public bool MoveNext()
				{
					// State 0 is the finished state and 1 is the start, so the loop body runs only
					// while items remain. Each case returns, so the loop never goes round twice. A
					// state outside 1 to 3 other than 0 would loop forever, which is why every
					// case must set the next state before returning.
					while (state != 0)
					{
						switch (state)
						{
							// The order is fixed: first attribute node, second attribute node,
							// then the field label. Consumers read the items by position, so
							// reordering these cases changes which value lands in which column.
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
								// The label is a plain string, not an IMFNode, which is why
								// Current is typed as object.
								current = @"AdditionsGrThan180Days";
								pos++;
								return true;
						}
					}
					// Reached only when the state is already 0, so pos does not change here.
					return false;
				}
				#region IDisposable members
				/// <summary>
				/// No resources are held. The enumerator only borrows references from its closure.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion

			}

		}

		/// <summary>
		/// This sequence yields three items: two attribute nodes given to the constructor, then the
		/// fixed label "RealizationTotalPeriod". Each call to GetEnumerator starts a fresh pass, so
		/// it can be enumerated more than once.
		/// </summary>
		private class seq2593_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The nodes are stored as given, and nulls are not checked. A null node is yielded as
			/// a null item at its position.
			/// </summary>
			public seq2593_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				// Each enumerator keeps a reference to this instance and reads the two nodes when
				// it reaches them. It does not copy them up front.
				return new Enumerator(this);
			}

			#endregion
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current IEnumerator element
				/// </summary>
				private object current;
				/// <summary>
				/// current position
				/// </summary>
				private int pos;
				/// <summary>
				/// Starting at 1 means the first MoveNext yields the first node. Starting at 0
				/// would make the sequence empty.
				/// </summary>
				private int state = 1;
				private seq2593_seq_ closure;
				public Enumerator(seq2593_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Resets the IEnumerator
				/// </summary>
				public void Reset()
				{
					// After this, MoveNext returns false. It does not restart from the first node.
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Gets the current position
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Gets current IEnumerator element
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Advance to the next element.
				/// <returns>
				/// Returns true if there is another element in the sequence, false if not.
				/// </returns>
				/// </summary>
				public bool MoveNext()
				{
					// The machine goes 1, 2, 3, 0 and yields exactly three items. After that,
					// MoveNext keeps returning false.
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
								// This is the third and last item. Setting the state to 0 above
								// ends the sequence after it.
								current = @"RealizationTotalPeriod";
								pos++;
								return true;
						}
					}
					return false;
				}
				#region IDisposable members
				public void Dispose()
				{
				}
				#endregion

			}

		}

		/// <summary>
		/// This is the same three-item shape as the others, with the label "FullRateDeprAmt" in
		/// third place.
		/// </summary>
		private class seq2594_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2594_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current IEnumerator element
				/// </summary>
				private object current;
				/// <summary>
				/// current position
				/// </summary>
				private int pos;
				/// <summary>
				/// A new enumerator begins at the first node, regardless of any other enumerator
				/// over the same sequence.
				/// </summary>
				private int state = 1;
				private seq2594_seq_ closure;
				public Enumerator(seq2594_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Resets the IEnumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Gets the current position
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Gets current IEnumerator element
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Advance to the next element.
				/// <returns>
				/// Returns true if there is another element in the sequence, false if not.
				/// </returns>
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
								// This is the final item. Setting the state to 0 above it makes
								// the next MoveNext return false.
								current = @"FullRateDeprAmt";
								pos++;
								return true;
						}
					}
					return false;
				}
				#region IDisposable members
				public void Dispose()
				{
				}
				#endregion

			}

		}

		/// <summary>
		/// Yields two attribute nodes and then the label "AdditionsLessThan180Days".
		/// </summary>
		private class seq2595_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2595_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current IEnumerator element
				/// </summary>
				private object current;
				/// <summary>
				/// current position
				/// </summary>
				private int pos;
				private int state = 1;
				private seq2595_seq_ closure;
				public Enumerator(seq2595_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Resets the IEnumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Gets the current position
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Gets current IEnumerator element
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Advance to the next element.
				/// <returns>
				/// Returns true if there is another element in the sequence, false if not.
				/// </returns>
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
								// This label comes last, after both nodes, so it is item 3 by
								// Position.
								current = @"AdditionsLessThan180Days";
								pos++;
								return true;
						}
					}
					return false;
				}
				#region IDisposable members
				public void Dispose()
				{
				}
				#endregion

			}

		}

		/// <summary>
		/// Yields two attribute nodes and then the label "RealizationPeriodLessThan180days".
		/// </summary>
		private class seq2596_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2596_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current IEnumerator element
				/// </summary>
				private object current;
				/// <summary>
				/// current position
				/// </summary>
				private int pos;
				private int state = 1;
				private seq2596_seq_ closure;
				public Enumerator(seq2596_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Resets the IEnumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Gets the current position
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Gets current IEnumerator element
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Advance to the next element.
				/// <returns>
				/// Returns true if there is another element in the sequence, false if not.
				/// </returns>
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
								// The label text is emitted exactly as written, including its
								// letter case.
								current = @"RealizationPeriodLessThan180days";
								pos++;
								return true;
						}
					}
					return false;
				}
				#region IDisposable members
				public void Dispose()
				{
				}
				#endregion

			}

		}

		/// <summary>
		/// Yields two attribute nodes and then the label "HalfRateDeprAmt".
		/// </summary>
		private class seq2597_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2597_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current IEnumerator element
				/// </summary>
				private object current;
				/// <summary>
				/// current position
				/// </summary>
				private int pos;
				private int state = 1;
				private seq2597_seq_ closure;
				public Enumerator(seq2597_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Resets the IEnumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Gets the current position
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Gets current IEnumerator element
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Advance to the next element.
				/// <returns>
				/// Returns true if there is another element in the sequence, false if not.
				/// </returns>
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
								// This is the third item. Position reads 3 from here on.
								current = @"HalfRateDeprAmt";
								pos++;
								return true;
						}
					}
					return false;
				}
				#region IDisposable members
				public void Dispose()
				{
				}
				#endregion

			}

		}

		/// <summary>
		/// Yields two attribute nodes and then the label "DepreciationAtFullRate".
		/// </summary>
		private class seq2598_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2598_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current IEnumerator element
				/// </summary>
				private object current;
				/// <summary>
				/// current position
				/// </summary>
				private int pos;
				private int state = 1;
				private seq2598_seq_ closure;
				public Enumerator(seq2598_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Resets the IEnumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Gets the current position
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Gets current IEnumerator element
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Advance to the next element.
				/// <returns>
				/// Returns true if there is another element in the sequence, false if not.
				/// </returns>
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
								// This is the last item of the sequence.
								current = @"DepreciationAtFullRate";
								pos++;
								return true;
						}
					}
					return false;
				}
				#region IDisposable members
				public void Dispose()
				{
				}
				#endregion

			}

		}

		/// <summary>
		/// Yields two attribute nodes and then the label "DepreciationAtHalfRate".
		/// </summary>
		private class seq2599_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2599_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current IEnumerator element
				/// </summary>
				private object current;
				/// <summary>
				/// current position
				/// </summary>
				private int pos;
				private int state = 1;
				private seq2599_seq_ closure;
				public Enumerator(seq2599_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Resets the IEnumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Gets the current position
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Gets current IEnumerator element
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Advance to the next element.
				/// <returns>
				/// Returns true if there is another element in the sequence, false if not.
				/// </returns>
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
								// This is the last item of the sequence.
								current = @"DepreciationAtHalfRate";
								pos++;
								return true;
						}
					}
					return false;
				}
				#region IDisposable members
				public void Dispose()
				{
				}
				#endregion

			}

		}

		/// <summary>
		/// Yields two attribute nodes and then the label "AddlnDeprOnGT180DayAdditions".
		/// </summary>
		private class seq2600_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2600_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current IEnumerator element
				/// </summary>
				private object current;
				/// <summary>
				/// current position
				/// </summary>
				private int pos;
				private int state = 1;
				private seq2600_seq_ closure;
				public Enumerator(seq2600_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Resets the IEnumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Gets the current position
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Gets current IEnumerator element
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Advance to the next element.
				/// <returns>
				/// Returns true if there is another element in the sequence, false if not.
				/// </returns>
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
								// This is the last item of the sequence.
								current = @"AddlnDeprOnGT180DayAdditions";
								pos++;
								return true;
						}
					}
					return false;
				}
				#region IDisposable members
				public void Dispose()
				{
				}
				#endregion

			}

		}

		/// <summary>
		/// Yields two attribute nodes and then the label "AddlnDeprOnLessThan180DayAdditions".
		/// </summary>
		private class seq2601_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2601_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current IEnumerator element
				/// </summary>
				private object current;
				/// <summary>
				/// current position
				/// </summary>
				private int pos;
				private int state = 1;
				private seq2601_seq_ closure;
				public Enumerator(seq2601_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Resets the IEnumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Gets the current position
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Gets current IEnumerator element
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Advance to the next element.
				/// <returns>
				/// Returns true if there is another element in the sequence, false if not.
				/// </returns>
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
								// This is the last item of the sequence.
								current = @"AddlnDeprOnLessThan180DayAdditions";
								pos++;
								return true;
						}
					}
					return false;
				}
				#region IDisposable members
				public void Dispose()
				{
				}
				#endregion

			}

		}

		/// <summary>
		/// Yields two attribute nodes and then the label "TotalDepreciation".
		/// </summary>
		private class seq2602_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2602_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current IEnumerator element
				/// </summary>
				private object current;
				/// <summary>
				/// current position
				/// </summary>
				private int pos;
				private int state = 1;
				private seq2602_seq_ closure;
				public Enumerator(seq2602_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Resets the IEnumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Gets the current position
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Gets current IEnumerator element
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Advance to the next element.
				/// <returns>
				/// Returns true if there is another element in the sequence, false if not.
				/// </returns>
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
								// This is the last item of the sequence.
								current = @"TotalDepreciation";
								pos++;
								return true;
						}
					}
					return false;
				}
				#region IDisposable members
				public void Dispose()
				{
				}
				#endregion

			}

		}

		/// <summary>
		/// Yields two attribute nodes and then the label "ExpdrOnTrforSaleAsset".
		/// </summary>
		private class seq2603_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2603_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current IEnumerator element
				/// </summary>
				private object current;
				/// <summary>
				/// current position
				/// </summary>
				private int pos;
				private int state = 1;
				private seq2603_seq_ closure;
				public Enumerator(seq2603_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Resets the IEnumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Gets the current position
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Gets current IEnumerator element
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Advance to the next element.
				/// <returns>
				/// Returns true if there is another element in the sequence, false if not.
				/// </returns>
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
								// This is the last item of the sequence.
								current = @"ExpdrOnTrforSaleAsset";
								pos++;
								return true;
						}
					}
					return false;
				}
				#region IDisposable members
				public void Dispose()
				{
				}
				#endregion

			}

		}

		/// <summary>
		/// Yields two attribute nodes and then the label "CapGainUs50".
		/// </summary>
		private class seq2604_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2604_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current IEnumerator element
				/// </summary>
				private object current;
				/// <summary>
				/// current position
				/// </summary>
				private int pos;
				private int state = 1;
				private seq2604_seq_ closure;
				public Enumerator(seq2604_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Resets the IEnumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Gets the current position
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Gets current IEnumerator element
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Advance to the next element.
				/// <returns>
				/// Returns true if there is another element in the sequence, false if not.
				/// </returns>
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
								// This is the last item of the sequence.
								current = @"CapGainUs50";
								pos++;
								return true;
						}
					}
					return false;
				}
				#region IDisposable members
				public void Dispose()
				{
				}
				#endregion

			}

		}

		/// <summary>
		/// Yields two attribute nodes and then the label "WDVLastDay".
		/// </summary>
		private class seq2605_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2605_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current IEnumerator element
				/// </summary>
				private object current;
				/// <summary>
				/// current position
				/// </summary>
				private int pos;
				private int state = 1;
				private seq2605_seq_ closure;
				public Enumerator(seq2605_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Resets the IEnumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Gets the current position
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Gets current IEnumerator element
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Advance to the next element.
				/// <returns>
				/// Returns true if there is another element in the sequence, false if not.
				/// </returns>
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
								// This is the last item of the sequence.
								current = @"WDVLastDay";
								pos++;
								return true;
						}
					}
					return false;
				}
				#region IDisposable members
				public void Dispose()
				{
				}
				#endregion

			}

		}

		private partial class seq2606_seq_ : IEnumerable
		{
			/// <summary>
			/// This holds the names and nodes for a whole group of columns. The constructor only
			/// stores them, and the enumerator reads them when it is advanced.
			/// </summary>
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private QName var3_create_qname;
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;
			/// <summary>
			/// The arguments are positional and mostly share one type, so callers must pass them in
			/// this exact order. Swapping two node arguments still compiles but moves values
			/// between columns.
			/// </summary>
			public seq2606_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, QName var3_create_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
			}

			#region IEnumerable Members

			/// <summary>
			/// Each call returns an independent enumerator that starts at state 1 and shares this
			/// instance's fields.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current IEnumerator element
				/// </summary>
				private object current;
				/// <summary>
				/// current position
				/// </summary>
				private int pos;
				/// <summary>
				/// The numbering follows the other sequences: 1 is the first item and 0 means
				/// finished.
				/// </summary>
				private int state = 1;
				private seq2606_seq_ closure;
				public Enumerator(seq2606_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Resets the IEnumerator
				/// </summary>
				public void Reset()
				{
					// As with the smaller sequences, this leaves the enumerator finished rather
					// than restarting it.
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Gets the current position
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Gets current IEnumerator element
				/// </summary>
				public object Current
				{
					get { return current; }
				}

			}

		}

	}
	#endregion
}
