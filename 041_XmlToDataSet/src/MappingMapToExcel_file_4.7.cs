/*
 * Defines fifteen private nested sequence classes, seq54_seq_ through seq68_seq_, plus one part of
 * a join class, all inside the mapping class. Each sequence class stores two IMFNode values given
 * to its constructor and, when enumerated, yields exactly three items in fixed order: the first
 * node, the second node, then a string literal that differs per class. The enumerators are small
 * state machines: a state counter picks the next item, a position counter records how many items
 * have been handed out, and each MoveNext call returns one item. seq69_join only captures an
 * enumerable, a QName and many IMFNode values; its GetEnumerator passes the whole instance to an
 * enumerator that reads them.
 */
using System;
using System.Collections;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using Altova;
using Altova.Mapforce;

#pragma warning disable 1591

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		#region Sequence
		/// <summary>
		/// Yields the two captured nodes and then the literal "Dob". Items have mixed runtime
		/// types: the first two are IMFNode and the third is a string, so anything reading Current
		/// must accept both.
		/// </summary>
		private class seq54_seq_ : IEnumerable {
			/// <summary>
			/// Both node fields are set only by the constructor and read through the enumerator's
			/// closure reference each time MoveNext reaches their state, so whatever objects were
			/// passed in are what the sequence yields.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			/// <summary>
			/// No null check is made; a null argument is stored and later yielded as a null item
			/// rather than rejected.
			/// </summary>
			public seq54_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call builds a new Enumerator that starts at state 1, so the sequence can be
			/// walked from its first item again simply by asking for another enumerator.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			/// <summary>
			/// State values: 1 means the first node comes next, 2 the second node, 3 the literal,
			/// and 0 means the sequence is exhausted.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private Object current = null;
				/// <summary>
				/// Starting at 1 rather than 0 is what lets the first MoveNext produce an item;
				/// state 0 is the value that ends the loop in MoveNext.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Back reference to the owning sequence object, used only to read its two node
				/// fields.
				/// </summary>
				seq54_seq_ closure;
				
				public Enumerator (seq54_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts items yielded so far; it is incremented together with each successful
				/// MoveNext, so it runs 1, 2, 3 across the three items and stays at 3 afterwards.
				/// </summary>
				private int pos = 0;

				/// <summary>
				/// Reports the count of items handed out, not a zero-based index: after the first
				/// successful MoveNext it is 1.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}

				/// <summary>
				/// Holds the last item set by MoveNext. Before the first MoveNext it is null, and
				/// after MoveNext returns false it still holds the literal from the third step,
				/// since the end path does not clear it.
				/// </summary>
				public Object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Worked trace: call 1 sees state 1, sets Current to the first node, moves to
				/// state 2, Position 1, returns true; call 2 yields the second node, state 3,
				/// Position 2; call 3 yields "Dob", state 0, Position 3; call 4 skips the loop and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{

					// Every case returns, so the loop body runs at most once per call; the loop
					// condition only serves to skip straight to the false return once the state
					// reaches 0.
					while (state != 0) {
						switch (state) {
						case 1:
						  state = 2;
						  current = closure.var1_create_attribute_qname;
						  pos ++;
						  return true;
						case 2:
						  state = 3;
						  current = closure.var2_create_attribute_qname;
						  pos ++;
						  return true;
						// Setting state to 0 here, before returning the literal, is what makes the
						// next call end the sequence; the literal itself is still reported as a
						// valid item.
						case 3:
						  state = 0;
						  current = "Dob";
						  pos ++;
						  return true;
						}
					}
					// Reached only when state is already 0; Position and Current are left
					// unchanged.
					return false;
				}

				/// <summary>
				/// The enumerator holds no resources, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		#endregion

		#region Sequence
		/// <summary>
		/// Same three-step shape as seq54_seq_: first node, second node, then the literal "PAN".
		/// </summary>
		private class seq55_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq55_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current = null;
				private int state = 1;
				seq55_seq_ closure;
				
				public Enumerator (seq55_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;

				public int Position {
					get {
						return pos;
					}
				}

				public Object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Walking this enumerator yields exactly three items; the third is the string
				/// "PAN" and leaves Position at 3.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0) {
						switch (state) {
						case 1:
						  state = 2;
						  current = closure.var1_create_attribute_qname;
						  pos ++;
						  return true;
						case 2:
						  state = 3;
						  current = closure.var2_create_attribute_qname;
						  pos ++;
						  return true;
						case 3:
						  state = 0;
						  current = "PAN";
						  pos ++;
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
		#endregion

		#region Sequence
		/// <summary>
		/// Same three-step shape: first node, second node, then the literal "EmpStatus".
		/// </summary>
		private class seq56_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq56_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current = null;
				private int state = 1;
				seq56_seq_ closure;
				
				public Enumerator (seq56_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;

				public int Position {
					get {
						return pos;
					}
				}

				public Object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Third call yields "EmpStatus" and moves to state 0; any later call returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0) {
						switch (state) {
						case 1:
						  state = 2;
						  current = closure.var1_create_attribute_qname;
						  pos ++;
						  return true;
						case 2:
						  state = 3;
						  current = closure.var2_create_attribute_qname;
						  pos ++;
						  return true;
						case 3:
						  state = 0;
						  current = "EmpStatus";
						  pos ++;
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
		#endregion

		#region Sequence
		/// <summary>
		/// Same three-step shape: first node, second node, then the literal "Gender".
		/// </summary>
		private class seq57_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq57_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current = null;
				private int state = 1;
				seq57_seq_ closure;
				
				public Enumerator (seq57_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;

				public int Position {
					get {
						return pos;
					}
				}

				public Object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Third call yields "Gender" and moves to state 0; any later call returns false
				/// without changing Current.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0) {
						switch (state) {
						case 1:
						  state = 2;
						  current = closure.var1_create_attribute_qname;
						  pos ++;
						  return true;
						case 2:
						  state = 3;
						  current = closure.var2_create_attribute_qname;
						  pos ++;
						  return true;
						case 3:
						  state = 0;
						  current = "Gender";
						  pos ++;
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
		#endregion

		#region Sequence
		/// <summary>
		/// Same three-step shape: first node, second node, then the literal "Status".
		/// </summary>
		private class seq58_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq58_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current = null;
				private int state = 1;
				seq58_seq_ closure;
				
				public Enumerator (seq58_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;

				public int Position {
					get {
						return pos;
					}
				}

				public Object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Third call yields "Status"; the state order 1, 2, 3, 0 fixes the item order, so
				/// swapping the cases' next-state values would change what callers receive.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0) {
						switch (state) {
						case 1:
						  state = 2;
						  current = closure.var1_create_attribute_qname;
						  pos ++;
						  return true;
						case 2:
						  state = 3;
						  current = closure.var2_create_attribute_qname;
						  pos ++;
						  return true;
						case 3:
						  state = 0;
						  current = "Status";
						  pos ++;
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
		#endregion

		#region Sequence
		/// <summary>
		/// Same three-step shape: first node, second node, then the literal "Ward".
		/// </summary>
		private class seq59_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq59_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current = null;
				private int state = 1;
				seq59_seq_ closure;
				
				public Enumerator (seq59_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;

				public int Position {
					get {
						return pos;
					}
				}

				public Object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Third call yields "Ward" and ends the sequence on the following call.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0) {
						switch (state) {
						case 1:
						  state = 2;
						  current = closure.var1_create_attribute_qname;
						  pos ++;
						  return true;
						case 2:
						  state = 3;
						  current = closure.var2_create_attribute_qname;
						  pos ++;
						  return true;
						case 3:
						  state = 0;
						  current = "Ward";
						  pos ++;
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
		#endregion

		#region Sequence
		/// <summary>
		/// Same three-step shape: first node, second node, then the literal "AsseseeRepFlg",
		/// spelled exactly as written here.
		/// </summary>
		private class seq60_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq60_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current = null;
				private int state = 1;
				seq60_seq_ closure;
				
				public Enumerator (seq60_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;

				public int Position {
					get {
						return pos;
					}
				}

				public Object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Third call yields "AsseseeRepFlg"; the literal is matched by value, so its
				/// spelling must be kept as is.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0) {
						switch (state) {
						case 1:
						  state = 2;
						  current = closure.var1_create_attribute_qname;
						  pos ++;
						  return true;
						case 2:
						  state = 3;
						  current = closure.var2_create_attribute_qname;
						  pos ++;
						  return true;
						case 3:
						  state = 0;
						  current = "AsseseeRepFlg";
						  pos ++;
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
		#endregion

		#region Sequence
		/// <summary>
		/// Same three-step shape: first node, second node, then the literal "RepName".
		/// </summary>
		private class seq61_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq61_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current = null;
				private int state = 1;
				seq61_seq_ closure;
				
				public Enumerator (seq61_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;

				public int Position {
					get {
						return pos;
					}
				}

				public Object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Third call yields "RepName" and moves to state 0.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0) {
						switch (state) {
						case 1:
						  state = 2;
						  current = closure.var1_create_attribute_qname;
						  pos ++;
						  return true;
						case 2:
						  state = 3;
						  current = closure.var2_create_attribute_qname;
						  pos ++;
						  return true;
						case 3:
						  state = 0;
						  current = "RepName";
						  pos ++;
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
		#endregion

		#region Sequence
		/// <summary>
		/// Same three-step shape: first node, second node, then the literal "RepAddress".
		/// </summary>
		private class seq62_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq62_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current = null;
				private int state = 1;
				seq62_seq_ closure;
				
				public Enumerator (seq62_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;

				public int Position {
					get {
						return pos;
					}
				}

				public Object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Third call yields "RepAddress" and moves to state 0.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0) {
						switch (state) {
						case 1:
						  state = 2;
						  current = closure.var1_create_attribute_qname;
						  pos ++;
						  return true;
						case 2:
						  state = 3;
						  current = closure.var2_create_attribute_qname;
						  pos ++;
						  return true;
						case 3:
						  state = 0;
						  current = "RepAddress";
						  pos ++;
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
		#endregion

		#region Sequence
		/// <summary>
		/// Same three-step shape: first node, second node, then the literal "RepPAN".
		/// </summary>
		private class seq63_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq63_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current = null;
				private int state = 1;
				seq63_seq_ closure;
				
				public Enumerator (seq63_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;

				public int Position {
					get {
						return pos;
					}
				}

				public Object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Third call yields "RepPAN" and moves to state 0.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0) {
						switch (state) {
						case 1:
						  state = 2;
						  current = closure.var1_create_attribute_qname;
						  pos ++;
						  return true;
						case 2:
						  state = 3;
						  current = closure.var2_create_attribute_qname;
						  pos ++;
						  return true;
						case 3:
						  state = 0;
						  current = "RepPAN";
						  pos ++;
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
		#endregion

		#region Sequence
		/// <summary>
		/// Same three-step shape: first node, second node, then the literal "AssesseeVerName".
		/// </summary>
		private class seq64_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq64_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current = null;
				private int state = 1;
				seq64_seq_ closure;
				
				public Enumerator (seq64_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;

				public int Position {
					get {
						return pos;
					}
				}

				public Object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Third call yields "AssesseeVerName" and moves to state 0.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0) {
						switch (state) {
						case 1:
						  state = 2;
						  current = closure.var1_create_attribute_qname;
						  pos ++;
						  return true;
						case 2:
						  state = 3;
						  current = closure.var2_create_attribute_qname;
						  pos ++;
						  return true;
						case 3:
						  state = 0;
						  current = "AssesseeVerName";
						  pos ++;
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
		#endregion

		#region Sequence
		/// <summary>
		/// Same three-step shape: first node, second node, then the literal "FatherName".
		/// </summary>
		private class seq65_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq65_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current = null;
				private int state = 1;
				seq65_seq_ closure;
				
				public Enumerator (seq65_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;

				public int Position {
					get {
						return pos;
					}
				}

				public Object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Third call yields "FatherName" and moves to state 0.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0) {
						switch (state) {
						case 1:
						  state = 2;
						  current = closure.var1_create_attribute_qname;
						  pos ++;
						  return true;
						case 2:
						  state = 3;
						  current = closure.var2_create_attribute_qname;
						  pos ++;
						  return true;
						case 3:
						  state = 0;
						  current = "FatherName";
						  pos ++;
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
		#endregion

		#region Sequence
		/// <summary>
		/// Same three-step shape: first node, second node, then the literal "AssesseeVerPAN".
		/// </summary>
		private class seq66_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq66_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current = null;
				private int state = 1;
				seq66_seq_ closure;
				
				public Enumerator (seq66_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;

				public int Position {
					get {
						return pos;
					}
				}

				public Object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Third call yields "AssesseeVerPAN" and moves to state 0.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0) {
						switch (state) {
						case 1:
						  state = 2;
						  current = closure.var1_create_attribute_qname;
						  pos ++;
						  return true;
						case 2:
						  state = 3;
						  current = closure.var2_create_attribute_qname;
						  pos ++;
						  return true;
						case 3:
						  state = 0;
						  current = "AssesseeVerPAN";
						  pos ++;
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
		#endregion

		#region Sequence
		/// <summary>
		/// Same three-step shape: first node, second node, then the literal "AssetOutIndiaFlag".
		/// </summary>
		private class seq67_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq67_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current = null;
				private int state = 1;
				seq67_seq_ closure;
				
				public Enumerator (seq67_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;

				public int Position {
					get {
						return pos;
					}
				}

				public Object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Third call yields "AssetOutIndiaFlag" and moves to state 0.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0) {
						switch (state) {
						case 1:
						  state = 2;
						  current = closure.var1_create_attribute_qname;
						  pos ++;
						  return true;
						case 2:
						  state = 3;
						  current = closure.var2_create_attribute_qname;
						  pos ++;
						  return true;
						case 3:
						  state = 0;
						  current = "AssetOutIndiaFlag";
						  pos ++;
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
		#endregion

		#region Sequence
		/// <summary>
		/// Same three-step shape: first node, second node, then the literal "ResidentialStatus".
		/// </summary>
		private class seq68_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq68_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current = null;
				private int state = 1;
				seq68_seq_ closure;
				
				public Enumerator (seq68_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;

				public int Position {
					get {
						return pos;
					}
				}

				public Object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Third call yields "ResidentialStatus" and moves to state 0; the same trace as
				/// seq54_seq_ applies, ending with Position 3.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0) {
						switch (state) {
						case 1:
						  state = 2;
						  current = closure.var1_create_attribute_qname;
						  pos ++;
						  return true;
						case 2:
						  state = 3;
						  current = closure.var2_create_attribute_qname;
						  pos ++;
						  return true;
						case 3:
						  state = 0;
						  current = "ResidentialStatus";
						  pos ++;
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
		#endregion

		#region Equi join
		private partial class seq69_join : IEnumerable {
			/// <summary>
			/// The input enumerable for the join; it is stored as given, and this class does not
			/// enumerate it in its constructor.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// A single QName value captured alongside the nodes and kept for the enumerator to
			/// read.
			/// </summary>
			Altova.Types.QName var3_create_qname;
			/// <summary>
			/// This field and the twenty-one IMFNode fields after it are stored one-for-one from
			/// the constructor parameters of the same names and are never reassigned here.
			/// </summary>
			IMFNode var4_create_attribute_qname;
			IMFNode var5_create_attribute_qname;
			IMFNode var7_create_attribute_qname;
			IMFNode var8_create_attribute_qname;
			IMFNode var10_create_attribute_qname;
			IMFNode var12_create_attribute_qname;
			IMFNode var14_create_attribute_qname;
			IMFNode var16_create_attribute_qname;
			IMFNode var18_create_attribute_qname;
			IMFNode var20_create_attribute_qname;
			IMFNode var22_create_attribute_qname;
			IMFNode var24_create_attribute_qname;
			IMFNode var26_create_attribute_qname;
			IMFNode var28_create_attribute_qname;
			IMFNode var30_create_attribute_qname;
			IMFNode var32_create_attribute_qname;
			IMFNode var34_create_attribute_qname;
			IMFNode var36_create_attribute_qname;
			IMFNode var38_create_attribute_qname;
			IMFNode var40_create_attribute_qname;
			IMFNode var42_create_attribute_qname;
			IMFNode var44_create_attribute_qname;

			/// <summary>
			/// Only copies its arguments into fields; no validation or work happens at
			/// construction, so null or empty inputs surface only when the join is enumerated.
			/// </summary>
			public seq69_join (IEnumerable var1_filter_elements_qname,
					Altova.Types.QName var3_create_qname,
					IMFNode var4_create_attribute_qname,
					IMFNode var5_create_attribute_qname,
					IMFNode var7_create_attribute_qname,
					IMFNode var8_create_attribute_qname,
					IMFNode var10_create_attribute_qname,
					IMFNode var12_create_attribute_qname,
					IMFNode var14_create_attribute_qname,
					IMFNode var16_create_attribute_qname,
					IMFNode var18_create_attribute_qname,
					IMFNode var20_create_attribute_qname,
					IMFNode var22_create_attribute_qname,
					IMFNode var24_create_attribute_qname,
					IMFNode var26_create_attribute_qname,
					IMFNode var28_create_attribute_qname,
					IMFNode var30_create_attribute_qname,
					IMFNode var32_create_attribute_qname,
					IMFNode var34_create_attribute_qname,
					IMFNode var36_create_attribute_qname,
					IMFNode var38_create_attribute_qname,
					IMFNode var40_create_attribute_qname,
					IMFNode var42_create_attribute_qname,
					IMFNode var44_create_attribute_qname) {
				// The assignments mirror the parameter list exactly; adding or removing a captured
				// value means changing the field, the parameter and this copy together.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
				this.var38_create_attribute_qname = var38_create_attribute_qname;
				this.var40_create_attribute_qname = var40_create_attribute_qname;
				this.var42_create_attribute_qname = var42_create_attribute_qname;
				this.var44_create_attribute_qname = var44_create_attribute_qname;
			}

			/// <summary>
			/// Passes this instance to a new Enumerator on every call, so each enumeration reads
			/// the captured values afresh from these fields.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}
		}
		#endregion
	}
}

#pragma warning restore 1591
