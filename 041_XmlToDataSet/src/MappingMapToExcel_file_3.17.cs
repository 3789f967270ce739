/*
 * Builds short sequences of three items for the enclosing mapping class. Each nested sequence
 * class holds two IMFNode values and gives out an enumerator that yields the first node, then the
 * second node, then a fixed string. Each enumerator is a small state machine: state moves from 1
 * to 2 to 3 and then to 0, pos counts the items returned so far, and current holds the latest
 * item. The enumerator keeps a reference to the object that made it and reads the two nodes from
 * that object when MoveNext reaches them. The classes differ in the string they return as the
 * third item.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq147_seq_ :IEnumerable
		{
	
			/// <summary>
			/// Builds a new Enumerator on every call, so two foreach loops over the same object
			/// each start at state 1 and do not share a position.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
				
			/// <summary>
			/// Walks the three items of its owning seq147_seq_ one MoveNext at a time and keeps no
			/// other state than state, pos and current.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq147_seq_ closure)
				{
				
					// Keeps a reference, not a copy, so if the owner's node fields change before
					// MoveNext reaches them, the new values are the ones yielded.
					this.closure = closure;
				}
				private seq147_seq_ closure;
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// State 1 means nothing has been yielded yet, 2 and 3 mean one or two items have
				/// gone out, and 0 means the sequence is finished.
				/// </summary>
				private int state = 1;
	
				/// <summary>
				/// Counts the items returned so far. It is 0 before the first MoveNext and 1, 2 and
				/// 3 after each successful call, so after the last item it reads 3.
				/// </summary>
				public int Position { 
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				/// <summary>
				/// Null until the first successful MoveNext. After the sequence ends it keeps the
				/// last string, because the finishing path does not clear it.
				/// </summary>
				private object current;
				private int pos = 0;
	
	
				/// <summary>
				/// Example: a new enumerator returns true three times. Current is var1, then var2,
				/// then "EducationCess", and Position is 1, 2, then 3. The fourth call finds state
				/// 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
	
					// Every case returns, so the loop body runs at most once per call. The loop
					// test serves only to send state 0 straight to the false return.
					while (state != 0)
					{
						switch(state)
						{
							case 1 :
							state = 2;
							// A null node is not filtered out here. Current becomes null and
							// MoveNext still reports true, so consumers must handle null items.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3 :
							state = 0;
							// The last item is a string rather than an IMFNode, so callers get
							// object values of mixed types from Current.
							current = "EducationCess";
							pos++;
							return true;
						}
					}
					
					// Reached only when state is 0. Later calls keep returning false and leave pos
					// and current unchanged.
					return false;
				}
	
				/// <summary>
				/// Holds no unmanaged resources and no references beyond closure, so there is
				/// nothing to release.
				/// </summary>
				public void Dispose()
				{
					
				}
			}
		}
		/// <summary>
		/// Same three-step sequence as seq147_seq_: two attribute nodes followed by the string
		/// "GrossTaxLiability".
		/// </summary>
		private class seq148_seq_ :IEnumerable
		{
			/// <summary>
			/// Set once in the constructor and read by the enumerator as items one and two. Nothing
			/// here checks them for null.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both arguments as given. Enumeration reads these fields later, so the object
			/// must stay alive as long as its enumerators do.
			/// </summary>
			public seq148_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
				
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq148_seq_ closure)
				{
				
					this.closure = closure;
				}
				private seq148_seq_ closure;
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Starts at 1, so the first MoveNext takes the branch that yields
				/// var1_create_attribute_qname.
				/// </summary>
				private int state = 1;
	
				public int Position { 
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				private object current;
				private int pos = 0;
	
	
				/// <summary>
				/// Each call moves state one step forward (1 to 2, 2 to 3, 3 to 0) and increments
				/// pos before returning. A fresh enumerator gives three trues, then false.
				/// </summary>
				public bool MoveNext()
				{
	
					while (state != 0)
					{
						switch(state)
						{
							case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3 :
							state = 0;
							// The third and final item. Setting state to 0 beforehand makes the
							// next call return false.
							current = "GrossTaxLiability";
							pos++;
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
		/// Yields the two stored attribute nodes and then the string "Section89".
		/// </summary>
		private class seq149_seq_ :IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq149_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
				
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq149_seq_ closure)
				{
				
					this.closure = closure;
				}
				private seq149_seq_ closure;
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				private int state = 1;
	
				public int Position { 
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				private object current;
				private int pos = 0;
	
	
				/// <summary>
				/// Follows the same 1, 2, 3, 0 progression. Position reaches 3 once "Section89" has
				/// been returned.
				/// </summary>
				public bool MoveNext()
				{
	
					while (state != 0)
					{
						switch(state)
						{
							case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3 :
							state = 0;
							current = "Section89";
							pos++;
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
		/// Yields the two stored attribute nodes and then the string "Section90".
		/// </summary>
		private class seq150_seq_ :IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq150_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
				
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq150_seq_ closure)
				{
				
					this.closure = closure;
				}
				private seq150_seq_ closure;
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				private int state = 1;
	
				public int Position { 
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				private object current;
				private int pos = 0;
	
	
				/// <summary>
				/// Three calls return true with the nodes and "Section90" in that order. Any later
				/// call returns false without touching current.
				/// </summary>
				public bool MoveNext()
				{
	
					while (state != 0)
					{
						switch(state)
						{
							case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3 :
							state = 0;
							current = "Section90";
							pos++;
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
		/// Yields the two stored attribute nodes and then the string "Section91".
		/// </summary>
		private class seq151_seq_ :IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq151_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
				
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq151_seq_ closure)
				{
				
					this.closure = closure;
				}
				private seq151_seq_ closure;
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				private int state = 1;
	
				public int Position { 
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				private object current;
				private int pos = 0;
	
	
				/// <summary>
				/// The item order is fixed by the state values: first node, second node, then the
				/// literal.
				/// </summary>
				public bool MoveNext()
				{
	
					while (state != 0)
					{
						switch(state)
						{
							case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3 :
							state = 0;
							current = "Section91";
							pos++;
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
		/// Yields the two stored attribute nodes and then the string "NetTaxLiability".
		/// </summary>
		private class seq152_seq_ :IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq152_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
				
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq152_seq_ closure)
				{
				
					this.closure = closure;
				}
				private seq152_seq_ closure;
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				private int state = 1;
	
				public int Position { 
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				private object current;
				private int pos = 0;
	
	
				/// <summary>
				/// Position after each true result equals the number of items yielded: 1, 2, then
				/// 3.
				/// </summary>
				public bool MoveNext()
				{
	
					while (state != 0)
					{
						switch(state)
						{
							case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3 :
							state = 0;
							current = "NetTaxLiability";
							pos++;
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
		/// Yields the two stored attribute nodes and then the string "IntrstPayUs234A".
		/// </summary>
		private class seq153_seq_ :IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq153_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
				
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq153_seq_ closure)
				{
				
					this.closure = closure;
				}
				private seq153_seq_ closure;
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				private int state = 1;
	
				public int Position { 
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				private object current;
				private int pos = 0;
	
	
				/// <summary>
				/// Same state machine; the final step sets state to 0 and yields "IntrstPayUs234A".
				/// </summary>
				public bool MoveNext()
				{
	
					while (state != 0)
					{
						switch(state)
						{
							case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3 :
							state = 0;
							current = "IntrstPayUs234A";
							pos++;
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
		/// Yields the two stored attribute nodes and then the string "IntrstPayUs234B".
		/// </summary>
		private class seq154_seq_ :IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq154_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
				
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq154_seq_ closure)
				{
				
					this.closure = closure;
				}
				private seq154_seq_ closure;
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				private int state = 1;
	
				public int Position { 
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				private object current;
				private int pos = 0;
	
	
				/// <summary>
				/// Each enumerator from GetEnumerator walks these three items independently of any
				/// other enumerator over the same object.
				/// </summary>
				public bool MoveNext()
				{
	
					while (state != 0)
					{
						switch(state)
						{
							case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3 :
							state = 0;
							current = "IntrstPayUs234B";
							pos++;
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
		/// Yields the two stored attribute nodes and then the string "IntrstPayUs234C".
		/// </summary>
		private class seq155_seq_ :IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq155_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
				
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq155_seq_ closure)
				{
				
					this.closure = closure;
				}
				private seq155_seq_ closure;
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				private int state = 1;
	
				public int Position { 
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				private object current;
				private int pos = 0;
	
	
				/// <summary>
				/// The nodes are read from closure at the moment their step runs, not when the
				/// enumerator is built.
				/// </summary>
				public bool MoveNext()
				{
	
					while (state != 0)
					{
						switch(state)
						{
							case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3 :
							state = 0;
							current = "IntrstPayUs234C";
							pos++;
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
		/// Yields the two stored attribute nodes and then the string "TotTaxPlusIntrstPay".
		/// </summary>
		private class seq156_seq_ :IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq156_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
				
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq156_seq_ closure)
				{
				
					this.closure = closure;
				}
				private seq156_seq_ closure;
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				private int state = 1;
	
				public int Position { 
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				private object current;
				private int pos = 0;
	
	
				/// <summary>
				/// Returns true three times, ending with "TotTaxPlusIntrstPay", and then false.
				/// </summary>
				public bool MoveNext()
				{
	
					while (state != 0)
					{
						switch(state)
						{
							case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3 :
							state = 0;
							current = "TotTaxPlusIntrstPay";
							pos++;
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
		/// Yields the two stored attribute nodes and then the string "AdvanceTax".
		/// </summary>
		private class seq157_seq_ :IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq157_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
				
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq157_seq_ closure)
				{
				
					this.closure = closure;
				}
				private seq157_seq_ closure;
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				private int state = 1;
	
				public int Position { 
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				private object current;
				private int pos = 0;
	
	
				/// <summary>
				/// State goes from 1 to 2 to 3 to 0; pos ends at 3 once "AdvanceTax" has been
				/// returned.
				/// </summary>
				public bool MoveNext()
				{
	
					while (state != 0)
					{
						switch(state)
						{
							case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3 :
							state = 0;
							current = "AdvanceTax";
							pos++;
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
		/// Yields the two stored attribute nodes and then the string "TDS".
		/// </summary>
		private class seq158_seq_ :IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq158_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
				
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq158_seq_ closure)
				{
				
					this.closure = closure;
				}
				private seq158_seq_ closure;
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				private int state = 1;
	
				public int Position { 
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				private object current;
				private int pos = 0;
	
	
				/// <summary>
				/// Null nodes pass through unchanged as Current while MoveNext still returns true.
				/// </summary>
				public bool MoveNext()
				{
	
					while (state != 0)
					{
						switch(state)
						{
							case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3 :
							state = 0;
							current = "TDS";
							pos++;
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
		/// Yields the two stored attribute nodes and then the string "TCS".
		/// </summary>
		private class seq159_seq_ :IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq159_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
				
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq159_seq_ closure)
				{
				
					this.closure = closure;
				}
				private seq159_seq_ closure;
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				private int state = 1;
	
				public int Position { 
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				private object current;
				private int pos = 0;
	
	
				/// <summary>
				/// The third item is a string, so Current holds an IMFNode for the first two steps
				/// and a string for the last.
				/// </summary>
				public bool MoveNext()
				{
	
					while (state != 0)
					{
						switch(state)
						{
							case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3 :
							state = 0;
							current = "TCS";
							pos++;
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
		/// Yields the two stored attribute nodes and then the string "SelfAssessmentTax".
		/// </summary>
		private class seq160_seq_ :IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq160_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
				
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq160_seq_ closure)
				{
				
					this.closure = closure;
				}
				private seq160_seq_ closure;
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				private int state = 1;
	
				public int Position { 
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				private object current;
				private int pos = 0;
	
	
				/// <summary>
				/// Same three-step progression, ending with "SelfAssessmentTax" and state 0.
				/// </summary>
				public bool MoveNext()
				{
	
					while (state != 0)
					{
						switch(state)
						{
							case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3 :
							state = 0;
							current = "SelfAssessmentTax";
							pos++;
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
		/// Yields the two stored attribute nodes and then the string "BalTaxPayable".
		/// </summary>
		private class seq161_seq_ :IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq161_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
				
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq161_seq_ closure)
				{
				
					this.closure = closure;
				}
				private seq161_seq_ closure;
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				private int state = 1;
	
				public int Position { 
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				private object current;
				private int pos = 0;
	
	
				/// <summary>
				/// After "BalTaxPayable" the enumerator stays finished: further calls return false
				/// and Position stays 3.
				/// </summary>
				public bool MoveNext()
				{
	
					while (state != 0)
					{
						switch(state)
						{
							case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3 :
							state = 0;
							current = "BalTaxPayable";
							pos++;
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
		/// Yields the two stored attribute nodes and then the string "RefundDue".
		/// </summary>
		private class seq162_seq_ :IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq162_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
				
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq162_seq_ closure)
				{
				
					this.closure = closure;
				}
				private seq162_seq_ closure;
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				private int state = 1;
	
				public int Position { 
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				private object current;
				private int pos = 0;
	
	
				/// <summary>
				/// Each successful call moves state forward one step and increments pos, ending
				/// with "RefundDue".
				/// </summary>
				public bool MoveNext()
				{
	
					while (state != 0)
					{
						switch(state)
						{
							case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3 :
							state = 0;
							current = "RefundDue";
							pos++;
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
		/// Yields the two stored attribute nodes and then the string "RentOfEarlierYrSec25AandAA".
		/// </summary>
		private class seq163_seq_ :IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq163_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
				
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq163_seq_ closure)
				{
				
					this.closure = closure;
				}
				private seq163_seq_ closure;
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				private int state = 1;
	
				public int Position { 
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				private object current;
				private int pos = 0;
	
	
				/// <summary>
				/// Returns the first node, then the second, then "RentOfEarlierYrSec25AandAA", then
				/// false on every later call.
				/// </summary>
				public bool MoveNext()
				{
	
					while (state != 0)
					{
						switch(state)
						{
							case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3 :
							state = 0;
							current = "RentOfEarlierYrSec25AandAA";
							pos++;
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
		/// Yields the two stored attribute nodes and then the string
		/// "RentArearsSec25BAfter30pcDeduct".
		/// </summary>
		private class seq164_seq_ :IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq164_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
				
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq164_seq_ closure)
				{
				
					this.closure = closure;
				}
				private seq164_seq_ closure;
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				private int state = 1;
	
				public int Position { 
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				private object current;
				private int pos = 0;
	
	
				/// <summary>
				/// Same 1, 2, 3, 0 progression; the literal returned at state 3 is
				/// "RentArearsSec25BAfter30pcDeduct".
				/// </summary>
				public bool MoveNext()
				{
	
					while (state != 0)
					{
						switch(state)
						{
							case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3 :
							state = 0;
							current = "RentArearsSec25BAfter30pcDeduct";
							pos++;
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
		private partial class seq165_seq_ :IEnumerable
		{
			/// <summary>
			/// These two nodes are the values its enumerator reads through closure. They are stored
			/// exactly as passed in.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Keeps both arguments by reference. Enumerators built later read these fields rather
			/// than the original arguments.
			/// </summary>
			public seq165_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Creates a fresh enumerator for each call, so every enumeration starts from state 1
			/// with pos at 0.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
				
			partial class Enumerator : IMFEnumerator
			{
				public Enumerator(seq165_seq_ closure)
				{
				
					// Links the enumerator to its owner so that later steps can reach the owner's
					// two node fields.
					this.closure = closure;
				}
				private seq165_seq_ closure;
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Starts at 1, the same starting value as the other enumerators in this class.
				/// </summary>
				private int state = 1;
	
				/// <summary>
				/// Reports pos, the number of items returned so far: 0 before any successful
				/// MoveNext.
				/// </summary>
				public int Position { 
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				/// <summary>
				/// Holds the most recently returned item and starts as null.
				/// </summary>
				private object current;
				private int pos = 0;
			}
		}
	}
}
