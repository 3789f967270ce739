using System;
using System.Collections;

using System.Xml.Schema;

using System.Collections.Generic;

namespace XmlToDataSet
{
	///<summary>
	/// Main mapping class for MapToExcel_file_4S
	///</summary>
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
	{
	/// <summary>
	/// Yields three items in fixed order: the two attribute nodes given to the constructor, then
	/// the constant "UniqueTDSCerNo". The constant comes last, after the attributes, so it becomes
	/// the content of the element built from this sequence.
	/// </summary>
	class seq243_seq_ : IEnumerable		/* seq243_seq_ */
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		///<summary>Constructor</summary>
		public seq243_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq243_seq_ closure;
			private int state = 1;
			
			///<summary>Constructor</summary>
			public Enumerator(seq243_seq_ closure)
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Action if requested to reset a loop
			/// </summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Reset()
			{
				// Setting state to 0 does not restart the sequence. After Reset, MoveNext returns
				// false until a new enumerator is made.
				state = 0;
				pos = 0;
			}  

			/// <summary>
			/// The position of the current item in the result set.
			/// 	</summary>
			/// <value>
			/// Starts with 1 for the first item and is increased with every item.
			/// </value>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public int Position { get { return pos; } }

			/// <summary>
			/// Returns the actively enumerated object.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Loop content
			/// It may occur multiple times and be intermitted with other content.
			/// 	</summary>
			/// <returns>
			/// Returns true as long as there is another item to be returned in the loop.
			/// </returns>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public bool MoveNext()
			{
				do
				{
					switch (state)
					{
						// State 1 is the start state. Each case sets the next state before
						// returning, so the following MoveNext call resumes at the next item.
						case 1:		/// Create constant xsd:string
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							// pos is raised before each item is returned, so Position is 1 for the
							// first item.
							pos++;
							return true;
						}
						case 2:		/// Create constant xsd:string
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						case 3:		/// Create constant xsd:string
						{
							// State 0 ends the sequence. The next MoveNext call matches no case,
							// leaves the do-while and returns false.
							state = 0;
							current = "UniqueTDSCerNo";
							pos++;
							return true;
						}
					}
				} while(state != 0);
				return false;

			}//MoveNext

			/// <summary>
			/// Trigger to release resources.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Dispose()
			{
			}

		}//class Enumerator

	}//class seq243_seq_


	/// <summary>
	/// Same three-item shape as seq243_seq_: two attribute nodes, then the constant "DeductedYr".
	/// </summary>
	class seq244_seq_ : IEnumerable		/* seq244_seq_ */
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		///<summary>Constructor</summary>
		public seq244_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq244_seq_ closure;
			private int state = 1;
			
			///<summary>Constructor</summary>
			public Enumerator(seq244_seq_ closure)
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Action if requested to reset a loop
			/// </summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}  

			/// <summary>
			/// The position of the current item in the result set.
			/// 	</summary>
			/// <value>
			/// Starts with 1 for the first item and is increased with every item.
			/// </value>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public int Position { get { return pos; } }

			/// <summary>
			/// Returns the actively enumerated object.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Loop content
			/// It may occur multiple times and be intermitted with other content.
			/// 	</summary>
			/// <returns>
			/// Returns true as long as there is another item to be returned in the loop.
			/// </returns>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public bool MoveNext()
			{
				do
				{
					switch (state)
					{
						case 1:		/// Create constant xsd:string
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:		/// Create constant xsd:string
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						case 3:		/// Create constant xsd:string
						{
							state = 0;
							current = "DeductedYr";
							pos++;
							return true;
						}
					}
				} while(state != 0);
				return false;

			}//MoveNext

			/// <summary>
			/// Trigger to release resources.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Dispose()
			{
			}

		}//class Enumerator

	}//class seq244_seq_


	/// <summary>
	/// Same three-item shape as seq243_seq_: two attribute nodes, then the constant
	/// "TotTDSOnAmtPaid".
	/// </summary>
	class seq245_seq_ : IEnumerable		/* seq245_seq_ */
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		///<summary>Constructor</summary>
		public seq245_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq245_seq_ closure;
			private int state = 1;
			
			///<summary>Constructor</summary>
			public Enumerator(seq245_seq_ closure)
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Action if requested to reset a loop
			/// </summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}  

			/// <summary>
			/// The position of the current item in the result set.
			/// 	</summary>
			/// <value>
			/// Starts with 1 for the first item and is increased with every item.
			/// </value>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public int Position { get { return pos; } }

			/// <summary>
			/// Returns the actively enumerated object.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Loop content
			/// It may occur multiple times and be intermitted with other content.
			/// 	</summary>
			/// <returns>
			/// Returns true as long as there is another item to be returned in the loop.
			/// </returns>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public bool MoveNext()
			{
				do
				{
					switch (state)
					{
						case 1:		/// Create constant xsd:string
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:		/// Create constant xsd:string
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						case 3:		/// Create constant xsd:string
						{
							state = 0;
							current = "TotTDSOnAmtPaid";
							pos++;
							return true;
						}
					}
				} while(state != 0);
				return false;

			}//MoveNext

			/// <summary>
			/// Trigger to release resources.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Dispose()
			{
			}

		}//class Enumerator

	}//class seq245_seq_


	/// <summary>
	/// Same three-item shape as seq243_seq_: two attribute nodes, then the constant "TdsClaimed".
	/// </summary>
	class seq246_seq_ : IEnumerable		/* seq246_seq_ */
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		///<summary>Constructor</summary>
		public seq246_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq246_seq_ closure;
			private int state = 1;
			
			///<summary>Constructor</summary>
			public Enumerator(seq246_seq_ closure)
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Action if requested to reset a loop
			/// </summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}  

			/// <summary>
			/// The position of the current item in the result set.
			/// 	</summary>
			/// <value>
			/// Starts with 1 for the first item and is increased with every item.
			/// </value>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public int Position { get { return pos; } }

			/// <summary>
			/// Returns the actively enumerated object.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Loop content
			/// It may occur multiple times and be intermitted with other content.
			/// 	</summary>
			/// <returns>
			/// Returns true as long as there is another item to be returned in the loop.
			/// </returns>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public bool MoveNext()
			{
				do
				{
					switch (state)
					{
						case 1:		/// Create constant xsd:string
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:		/// Create constant xsd:string
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						case 3:		/// Create constant xsd:string
						{
							state = 0;
							current = "TdsClaimed";
							pos++;
							return true;
						}
					}
				} while(state != 0);
				return false;

			}//MoveNext

			/// <summary>
			/// Trigger to release resources.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Dispose()
			{
			}

		}//class Enumerator

	}//class seq246_seq_


	/// <summary>
	/// Builds the cells of one row for the node in var4_current. Every cell is an element named
	/// var1_create_qname. Each cell's content is its own attribute node,
	/// var3_create_attribute_qname, and a value. The TAN, deductor name, amount and claimed-amount
	/// cells are always produced. The certificate-number and deduction-year cells appear only when
	/// the source node has those children, so a row holds four to six cells.
	/// </summary>
	class seq247_join : IEnumerable		/* seq247_join */
	{
		private Altova.Types.QName var1_create_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_create_attribute_qname;
		private Altova.Mapforce.IMFNode var4_current;
		private Altova.Mapforce.IMFNode var5_create_attribute_qname;
		private Altova.Mapforce.IMFNode var6_create_attribute_qname;
		private Altova.Mapforce.IMFNode var7_create_attribute_qname;
		private Altova.Mapforce.IMFNode var8_create_attribute_qname;
		private Altova.Mapforce.IMFNode var9_create_attribute_qname;
		///<summary>Constructor</summary>
		public seq247_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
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
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq247_join closure;
			private int state = 1;
			
			///<summary>Constructor</summary>
			public Enumerator(seq247_join closure)
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Action if requested to reset a loop
			/// </summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}  

			/// <summary>
			/// The position of the current item in the result set.
			/// 	</summary>
			/// <value>
			/// Starts with 1 for the first item and is increased with every item.
			/// </value>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public int Position { get { return pos; } }

			/// <summary>
			/// Returns the actively enumerated object.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Loop content
			/// It may occur multiple times and be intermitted with other content.
			/// 	</summary>
			/// <returns>
			/// Returns true as long as there is another item to be returned in the loop.
			/// </returns>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public bool MoveNext()
			{
				// The states run in column order: TAN, name, optional certificate number, optional
				// year, amount, claimed amount. Reordering the cases changes the column order of
				// the output.
				do
				{
					switch (state)
					{
						case 1:		/// Create an element node
						{
							state = 2;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq248_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						}
						case 2:		/// Create an element node
						{
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq249_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						}
						// If no UniqueTDSCerNo child exists, the jump to state 6 skips the
						// certificate cell entirely. This produces no cell at all rather than an
						// empty one.
						case 3:		/// Check if query returns nodes
						{
							state = 4;
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"UniqueTDSCerNo", @"http://incometaxindiaefiling.gov.in/master"), closure.var4_current))) 
							{
								state = 6;
								// The goto keeps MoveNext running within the same call, so no item
								// is returned for a skipped column.
								goto case 6;
							}
							else 
								goto case 4;
						}
						case 4:		/// Create an element node
						{
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq250_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						}
						// Case 5 is reached on the call after the certificate cell has been
						// returned. It only moves on to the year check.
						case 5:		/// Check if loop is empty
						{
							state = 6;
							goto case 6;
						}
						// Same presence test as state 3, for DeductedYr. A missing year skips
						// straight to the amount cell in state 9.
						case 6:		/// Check if query returns nodes
						{
							state = 7;
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductedYr", @"http://incometaxindiaefiling.gov.in/master"), closure.var4_current))) 
							{
								state = 9;
								goto case 9;
							}
							else 
								goto case 7;
						}
						case 7:		/// Create an element node
						{
							state = 8;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq251_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						}
						// Case 8 is reached on the call after the year cell has been returned. It
						// only moves on to the amount cell.
						case 8:		/// Check if loop is empty
						{
							state = 9;
							goto case 9;
						}
						// The amount cell and the claimed cell have no presence test, so they are
						// built even when the source element is absent.
						case 9:		/// Create an element node
						{
							state = 10;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq252_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						}
						case 10:		/// Create an element node
						{
							// State is set to 0 here, so the claimed-amount cell is the last item
							// of the row.
							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq253_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						}
					}
				} while(state != 0);
				return false;

			}//MoveNext

			/// <summary>
			/// Trigger to release resources.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Dispose()
			{
			}

		}//class Enumerator

	}//class seq247_join


	/// <summary>
	/// Content of the TAN cell: the two attribute nodes, then the TAN text.
	/// </summary>
	class seq248_seq_ : IEnumerable		/* seq248_seq_ */
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		///<summary>Constructor</summary>
		public seq248_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq248_seq_ closure;
			private int state = 1;
			
			///<summary>Constructor</summary>
			public Enumerator(seq248_seq_ closure)
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Action if requested to reset a loop
			/// </summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}  

			/// <summary>
			/// The position of the current item in the result set.
			/// 	</summary>
			/// <value>
			/// Starts with 1 for the first item and is increased with every item.
			/// </value>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public int Position { get { return pos; } }

			/// <summary>
			/// Returns the actively enumerated object.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Loop content
			/// It may occur multiple times and be intermitted with other content.
			/// 	</summary>
			/// <returns>
			/// Returns true as long as there is another item to be returned in the loop.
			/// </returns>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public bool MoveNext()
			{
				do
				{
					switch (state)
					{
						case 1:		/// Create constant xsd:string
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:		/// Create constant xsd:string
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						case 3:		/// Create a string value
						{
							state = 0;
							// Only the first EmployerOrDeductorOrCollectDetl child is read, and
							// only the first TAN inside it. Any further occurrences are ignored.
							// Both names are looked up in the master namespace, so elements in any
							// other namespace are not matched.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"TAN", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"EmployerOrDeductorOrCollectDetl", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
							pos++;
							return true;
						}
					}
				} while(state != 0);
				return false;

			}//MoveNext

			/// <summary>
			/// Trigger to release resources.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Dispose()
			{
			}

		}//class Enumerator

	}//class seq248_seq_


	/// <summary>
	/// Content of the deductor-name cell: the two attribute nodes, then the name text.
	/// </summary>
	class seq249_seq_ : IEnumerable		/* seq249_seq_ */
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		///<summary>Constructor</summary>
		public seq249_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq249_seq_ closure;
			private int state = 1;
			
			///<summary>Constructor</summary>
			public Enumerator(seq249_seq_ closure)
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Action if requested to reset a loop
			/// </summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}  

			/// <summary>
			/// The position of the current item in the result set.
			/// 	</summary>
			/// <value>
			/// Starts with 1 for the first item and is increased with every item.
			/// </value>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public int Position { get { return pos; } }

			/// <summary>
			/// Returns the actively enumerated object.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Loop content
			/// It may occur multiple times and be intermitted with other content.
			/// 	</summary>
			/// <returns>
			/// Returns true as long as there is another item to be returned in the loop.
			/// </returns>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public bool MoveNext()
			{
				do
				{
					switch (state)
					{
						case 1:		/// Create constant xsd:string
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:		/// Create constant xsd:string
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						case 3:		/// Create a string value
						{
							state = 0;
							// Reads the name from the same first EmployerOrDeductorOrCollectDetl
							// child as the TAN cell, so both cells describe the same deductor.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"EmployerOrDeductorOrCollecterName", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"EmployerOrDeductorOrCollectDetl", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
							pos++;
							return true;
						}
					}
				} while(state != 0);
				return false;

			}//MoveNext

			/// <summary>
			/// Trigger to release resources.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Dispose()
			{
			}

		}//class Enumerator

	}//class seq249_seq_


	/// <summary>
	/// Content of the certificate-number cell. seq247_join builds it only after confirming that
	/// UniqueTDSCerNo exists.
	/// </summary>
	class seq250_seq_ : IEnumerable		/* seq250_seq_ */
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		///<summary>Constructor</summary>
		public seq250_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq250_seq_ closure;
			private int state = 1;
			
			///<summary>Constructor</summary>
			public Enumerator(seq250_seq_ closure)
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Action if requested to reset a loop
			/// </summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}  

			/// <summary>
			/// The position of the current item in the result set.
			/// 	</summary>
			/// <value>
			/// Starts with 1 for the first item and is increased with every item.
			/// </value>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public int Position { get { return pos; } }

			/// <summary>
			/// Returns the actively enumerated object.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Loop content
			/// It may occur multiple times and be intermitted with other content.
			/// 	</summary>
			/// <returns>
			/// Returns true as long as there is another item to be returned in the loop.
			/// </returns>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public bool MoveNext()
			{
				do
				{
					switch (state)
					{
						case 1:		/// Create constant xsd:string
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:		/// Create constant xsd:string
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						case 3:		/// Create a string value
						{
							state = 0;
							// The certificate number is copied as text without numeric conversion,
							// so leading zeros and letters are kept. Only the first UniqueTDSCerNo
							// is used.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"UniqueTDSCerNo", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
							pos++;
							return true;
						}
					}
				} while(state != 0);
				return false;

			}//MoveNext

			/// <summary>
			/// Trigger to release resources.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Dispose()
			{
			}

		}//class Enumerator

	}//class seq250_seq_


	/// <summary>
	/// Content of the deduction-year cell. seq247_join builds it only after confirming that
	/// DeductedYr exists.
	/// </summary>
	class seq251_seq_ : IEnumerable		/* seq251_seq_ */
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		///<summary>Constructor</summary>
		public seq251_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq251_seq_ closure;
			private int state = 1;
			
			///<summary>Constructor</summary>
			public Enumerator(seq251_seq_ closure)
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Action if requested to reset a loop
			/// </summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}  

			/// <summary>
			/// The position of the current item in the result set.
			/// 	</summary>
			/// <value>
			/// Starts with 1 for the first item and is increased with every item.
			/// </value>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public int Position { get { return pos; } }

			/// <summary>
			/// Returns the actively enumerated object.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Loop content
			/// It may occur multiple times and be intermitted with other content.
			/// 	</summary>
			/// <returns>
			/// Returns true as long as there is another item to be returned in the loop.
			/// </returns>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public bool MoveNext()
			{
				do
				{
					switch (state)
					{
						case 1:		/// Create constant xsd:string
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:		/// Create constant xsd:string
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						case 3:		/// Create a value using an XPath function
						{
							state = 0;
							// The text is parsed as a decimal, reduced to an integer, passed
							// through an unsigned 64-bit value and written back as a decimal
							// string. The result is a plain whole number: "2015.0" comes out as
							// "2015". Text that is not a number fails in ParseDecimal.
							current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductedYr", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
							pos++;
							return true;
						}
					}
				} while(state != 0);
				return false;

			}//MoveNext

			/// <summary>
			/// Trigger to release resources.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Dispose()
			{
			}

		}//class Enumerator

	}//class seq251_seq_


	/// <summary>
	/// Content of the tax-amount cell, taken from TotTDSOnAmtPaid.
	/// </summary>
	class seq252_seq_ : IEnumerable		/* seq252_seq_ */
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		///<summary>Constructor</summary>
		public seq252_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq252_seq_ closure;
			private int state = 1;
			
			///<summary>Constructor</summary>
			public Enumerator(seq252_seq_ closure)
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Action if requested to reset a loop
			/// </summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}  

			/// <summary>
			/// The position of the current item in the result set.
			/// 	</summary>
			/// <value>
			/// Starts with 1 for the first item and is increased with every item.
			/// </value>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public int Position { get { return pos; } }

			/// <summary>
			/// Returns the actively enumerated object.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Loop content
			/// It may occur multiple times and be intermitted with other content.
			/// 	</summary>
			/// <returns>
			/// Returns true as long as there is another item to be returned in the loop.
			/// </returns>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public bool MoveNext()
			{
				do
				{
					switch (state)
					{
						case 1:		/// Create constant xsd:string
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:		/// Create constant xsd:string
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						case 3:		/// Create a value using an XPath function
						{
							state = 0;
							// Uses the same conversion chain as the year cell, so the amount is
							// written as a whole number with no decimal places; "15000.00" becomes
							// "15000". The value must fit an unsigned 64-bit integer on the way
							// through, so it has to be zero or positive.
							current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"TotTDSOnAmtPaid", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
							pos++;
							return true;
						}
					}
				} while(state != 0);
				return false;

			}//MoveNext

			/// <summary>
			/// Trigger to release resources.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Dispose()
			{
			}

		}//class Enumerator

	}//class seq252_seq_


	/// <summary>
	/// Content of the claimed cell. It reads ClaimOutOfTotTDSOnAmtPaid, although its column header
	/// constant, in seq246_seq_, is "TdsClaimed".
	/// </summary>
	class seq253_seq_ : IEnumerable		/* seq253_seq_ */
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		///<summary>Constructor</summary>
		public seq253_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq253_seq_ closure;
			private int state = 1;
			
			///<summary>Constructor</summary>
			public Enumerator(seq253_seq_ closure)
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Action if requested to reset a loop
			/// </summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}  

			/// <summary>
			/// The position of the current item in the result set.
			/// 	</summary>
			/// <value>
			/// Starts with 1 for the first item and is increased with every item.
			/// </value>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public int Position { get { return pos; } }

			/// <summary>
			/// Returns the actively enumerated object.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Loop content
			/// It may occur multiple times and be intermitted with other content.
			/// 	</summary>
			/// <returns>
			/// Returns true as long as there is another item to be returned in the loop.
			/// </returns>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public bool MoveNext()
			{
				do
				{
					switch (state)
					{
						case 1:		/// Create constant xsd:string
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:		/// Create constant xsd:string
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						case 3:		/// Create a value using an XPath function
						{
							state = 0;
							// Uses the same whole-number conversion as the amount cell, including
							// the requirement that the value be non-negative.
							current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ClaimOutOfTotTDSOnAmtPaid", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
							pos++;
							return true;
						}
					}
				} while(state != 0);
				return false;

			}//MoveNext

			/// <summary>
			/// Trigger to release resources.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Dispose()
			{
			}

		}//class Enumerator

	}//class seq253_seq_


	/// <summary>
	/// Yields the ITR4S elements, under the first node of the input, that contain at least one
	/// ScheduleTCS child. ITR4S is matched in its own namespace and ScheduleTCS in the master
	/// namespace. Elements without a schedule are passed over, and an input with no ITR4S yields
	/// nothing.
	/// </summary>
	class seq254_filter : IEnumerable		/* seq254_filter */
	{
		private IEnumerable var1_filter_elements_qname;
		///<summary>Constructor</summary>
		public seq254_filter(IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq254_filter closure;
			private IEnumerator var2_filter_elements_qname;
			private int state = 1;
			
			///<summary>Constructor</summary>
			public Enumerator(seq254_filter closure)
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Action if requested to reset a loop
			/// </summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}  

			/// <summary>
			/// The position of the current item in the result set.
			/// 	</summary>
			/// <value>
			/// Starts with 1 for the first item and is increased with every item.
			/// </value>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public int Position { get { return pos; } }

			/// <summary>
			/// Returns the actively enumerated object.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Loop content
			/// It may occur multiple times and be intermitted with other content.
			/// 	</summary>
			/// <returns>
			/// Returns true as long as there is another item to be returned in the loop.
			/// </returns>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public bool MoveNext()
			{
				do
				{
					switch (state)
					{
						case 1:		/// Initialize for-each loop
						{
							state = 2;
							// Only the first node of var1_filter_elements_qname is searched. Later
							// nodes in that sequence are never examined.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4S", @"http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						}
						case 2:		/// While a node is available, keep iterating over the loop (filter)
						{
							// State is set to 0 before the loop and back to 2 only when a match is
							// returned. The next call therefore continues the same inner
							// enumerator instead of starting the search again.
							state = 0;
							while (var2_filter_elements_qname.MoveNext())
							{
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleTCS", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								{
									state = 2;
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// Once the elements are exhausted, the loop falls through to state 3
							// so that the inner enumerator is released before false is returned.
							goto case 3;
						}
						case 3:		/// Close the loop
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							// The field is cleared after disposal, so a later Dispose call
							// receives null rather than the released enumerator.
							var2_filter_elements_qname = null;
							return false;
						}
					}
				} while(state != 0);
				return false;

			}//MoveNext

			/// <summary>
			/// Trigger to release resources.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Dispose()
			{
				// Releases the inner enumerator when the caller stops iterating before the end.
				// This is needed because state 3 runs only after a full pass.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}

		}//class Enumerator

	}//class seq254_filter


	partial class seq255_join : IEnumerable		/* seq255_join */
	{
		/// <summary>
		/// These are the inputs of the row-building join, stored for use by its enumerator.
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
		private Altova.Mapforce.IMFNode var10_current;
		private Altova.Types.QName var12_create_qname;
		///<summary>Constructor</summary>
		public seq255_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_current, Altova.Types.QName var12_create_qname)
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
			this.var10_current = var10_current;
			this.var12_create_qname = var12_create_qname;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq255_join closure;
			/// <summary>
			/// Holds the inner element enumeration between MoveNext calls, the same way
			/// seq254_filter keeps its own enumerator.
			/// </summary>
			private IEnumerator var11_filter_elements_qname;
			private int state = 1;
			
			///<summary>Constructor</summary>
			public Enumerator(seq255_join closure)
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Action if requested to reset a loop
			/// </summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}  

			/// <summary>
			/// The position of the current item in the result set.
			/// 	</summary>
			/// <value>
			/// Starts with 1 for the first item and is increased with every item.
			/// </value>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public int Position { get { return pos; } }

			/// <summary>
			/// Returns the actively enumerated object.
			/// 	</summary>
			/// <remarks>
			/// For internal use only. Do not call, override or modify.
			/// </remarks>
			public object Current
			{
				get { return current; }
			}

		}//class Enumerator

	}//class seq255_join


	};//class MappingMapToExcel_file_4S

}//namespace XmlToDataSet
