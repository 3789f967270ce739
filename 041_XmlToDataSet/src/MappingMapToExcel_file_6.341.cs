/*
 * Builds element trees lazily, as chains of small enumerables whose enumerators are switch-driven
 * state machines; each MoveNext runs the case for the current state, sets the next state, and
 * either returns one item or falls through to keep going. The join enumerator emits an attribute,
 * a given element, one heading element, and then one row element per TaxPayment child under the
 * first ScheduleDDTP child of its context node. seq3849_seq_ and seq3850_seq_ to seq3853_seq_
 * build the heading: four cells with the literal texts BSRCode, DateDep, SrlNoOfChaln and Amt.
 * seq3854_seq_ and seq3855_seq_ to seq3858_seq_ build each row: four cells holding those child
 * values, each converted. seq3859_filter keeps only the ITR6 elements that have an ITRScheduleUD
 * child.
 */
using System.Collections;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3848_join : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Runs as a loop over the state field. Each output item is produced by returning
				/// true straight after the state has moved on, so the next call resumes at the
				/// following case. Cases that only set up work use break instead, so the loop runs
				/// the next state within the same call. When state reaches 0 the loop exits and
				/// every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0) 
					{
						switch (this.state) 
						{
							case 1: 
								this.state = 2;
								// The first item is an attribute named by the closure's
								// var1_create_qname, with the boxed text "DDTP" as its value.
								this.current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DDTP"));
								this.pos++;
								return true;

							case 2:
								this.state = 3;
								// This node is passed through as it is, not copied or rebuilt, as
								// the second item.
								this.current = closure.var2_create_element_qname;
								this.pos++;
								return true;

							case 3:
								this.state = 4;
								// The heading element: its contents come lazily from seq3849_seq_,
								// which takes the element name var4 and the shared attribute var5,
								// followed by one attribute each for the four cells (var6 to
								// var9).
								this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3849_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								this.pos++;
								return true;

							case 4:
								this.state = 5;
								// No item is produced here. This takes the first ScheduleDDTP
								// child of var10_current and opens an enumerator over its
								// TaxPayment children, then breaks so that state 5 runs in the
								// same call. The cast to a node assumes First finds a ScheduleDDTP
								// element.
								this.var11_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayment", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDDTP", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var10_current))).GetEnumerator();
								break;

							case 5:
								// State 5 is revisited once per TaxPayment. When the children run
								// out, it moves to state 6, which does the cleanup and returns
								// false in this same call.
								if (!this.var11_filter_elements_qname.MoveNext())
								{
									this.state = 6;
									break;
								}
								// One row element per TaxPayment. seq3854_seq_ receives var6
								// before var5, the reverse of the heading order, and also receives
								// the current TaxPayment node and the name var12. It places these
								// attributes on the cells itself, as traced there.
								this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3854_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var11_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var12_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								this.pos++;
								return true;

							case 6:
								this.state = 0;
								// The inner enumerator is released as soon as the TaxPayment
								// children are used up, not left for Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var11_filter_elements_qname);
								this.var11_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when the state is already 0, so a finished enumerator keeps
					// answering false.
					return false;
				}

				/// <summary>
				/// Does the same release as state 6, so an enumeration dropped part way through a
				/// ScheduleDDTP still frees its inner enumerator. After a normal finish, the field
				/// is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter_elements_qname);
					this.var11_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Holds the values for the heading element's contents. var1 is the name given to all four
		/// cells, var2 is the attribute shared by all four, and var3 to var6 each go to one cell.
		/// </summary>
		private class seq3849_seq_ : IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;

			public seq3849_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new Enumerator that reads this same instance, so separate
			/// enumerations share these values but keep their own state and position.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3849_seq_ closure;

				/// <summary>
				/// State 1 is the start, 0 is finished, and values between them mark the next item
				/// to produce.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3849_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 does not restart the sequence. After this, MoveNext returns
				/// false at once, and Position reads 0.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return this.pos; }
				}
				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Produces exactly four items, one per state from 1 to 4, and returns false on
				/// every call after that. pos therefore counts from 1 to 4.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0) 
					{
						switch (this.state) 
						{
							case 1: 
								this.state = 2;
								// The BSRCode heading cell: the shared attribute, then this cell's
								// own attribute, then its text, all from seq3850_seq_.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3850_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								this.pos++;
								return true;

							case 2:
								this.state = 3;
								// The DateDep heading cell, with the same name and shared
								// attribute but var4 as its own attribute.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3851_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								this.pos++;
								return true;

							case 3:
								this.state = 4;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3852_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								this.pos++;
								return true;

							case 4:
								this.state = 0;
								// The last state jumps straight to 0 while still returning true,
								// so this fourth cell is delivered and the next call ends the
								// sequence.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3853_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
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
		/// Contents of the first heading cell: the two attribute nodes it is given, in that order,
		/// then a text item.
		/// </summary>
		private class seq3850_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3850_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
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
				private int pos = 0;
				private seq3850_seq_ closure;

				private int state = 1;

				public Enumerator(seq3850_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return this.pos; }
				}
				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0) 
					{
						switch (this.state) 
						{
							case 1: 
								this.state = 2;
								// The attribute nodes are yielded as they are, before any text,
								// and in the order the constructor received them.
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;

							case 3:
								this.state = 0;
								// A plain string item becomes the cell's text, so the heading
								// reads BSRCode.
								this.current = "BSRCode";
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
		/// Same three-item pattern as seq3850_seq_, with DateDep as the text.
		/// </summary>
		private class seq3851_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3851_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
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
				private int pos = 0;
				private seq3851_seq_ closure;

				private int state = 1;

				public Enumerator(seq3851_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return this.pos; }
				}
				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0) 
					{
						switch (this.state) 
						{
							case 1: 
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;

							case 3:
								this.state = 0;
								// After this third item, the state is 0, so the next MoveNext
								// returns false.
								this.current = "DateDep";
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
		/// Same three-item pattern, with SrlNoOfChaln as the text.
		/// </summary>
		private class seq3852_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3852_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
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
				private int pos = 0;
				private seq3852_seq_ closure;

				private int state = 1;

				public Enumerator(seq3852_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return this.pos; }
				}
				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0) 
					{
						switch (this.state) 
						{
							case 1: 
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;

							case 3:
								this.state = 0;
								// The heading text for the third column; the row cell built by
								// seq3857_seq_ reads the child element of this same name.
								this.current = "SrlNoOfChaln";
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
		/// Same three-item pattern, with Amt as the text; the fourth heading cell.
		/// </summary>
		private class seq3853_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3853_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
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
				private int pos = 0;
				private seq3853_seq_ closure;

				private int state = 1;

				public Enumerator(seq3853_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return this.pos; }
				}
				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0) 
					{
						switch (this.state) 
						{
							case 1: 
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;

							case 3:
								this.state = 0;
								// The heading text for the fourth column, which matches the Amt
								// child that seq3858_seq_ reads.
								this.current = "Amt";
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
		/// Holds the values for one row element. var4_current is the TaxPayment node that every
		/// cell reads. var6_create_qname names an extra attribute used only on the date cell and
		/// the amount cell.
		/// </summary>
		private class seq3854_seq_ : IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Types.QName var6_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;

			public seq3854_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3854_seq_ closure;

				private int state = 1;

				public Enumerator(seq3854_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return this.pos; }
				}
				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0) 
					{
						switch (this.state) 
						{
							case 1: 
								this.state = 2;
								// The BSRCode cell, built from attributes var2 and var3. In the
								// join call, these are the first cell's own attribute followed by
								// the shared one.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3855_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								this.pos++;
								return true;

							case 2:
								this.state = 3;
								// The DateDep cell has no shared attribute. It gets var5, then an
								// attribute named var6 that seq3856_seq_ creates.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3856_seq_(closure.var5_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
								this.pos++;
								return true;

							case 3:
								this.state = 4;
								// The SrlNoOfChaln cell reuses var3, the shared attribute, which
								// is placed after the cell's own attribute var7.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3857_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								this.pos++;
								return true;

							case 4:
								this.state = 0;
								// The Amt cell, which, like the date cell, takes var6 for the
								// extra attribute; after it, the row is complete.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3858_seq_(closure.var8_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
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
		/// Contents of the BSRCode row cell: two attributes, then the text of the first BSRCode
		/// child of the TaxPayment node.
		/// </summary>
		private class seq3855_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3855_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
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
				private int pos = 0;
				private seq3855_seq_ closure;

				private int state = 1;

				public Enumerator(seq3855_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return this.pos; }
				}
				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0) 
					{
						switch (this.state) 
						{
							case 1: 
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;

							case 3:
								this.state = 0;
								// The text is copied with no conversion. Only the first matching
								// child is used, so any further BSRCode children are ignored.
								this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BSRCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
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
		/// Contents of the DateDep row cell: one given attribute, two attributes built here, and
		/// then the date as a number in text form.
		/// </summary>
		private class seq3856_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3856_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3856_seq_ closure;

				private int state = 1;

				public Enumerator(seq3856_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return this.pos; }
				}
				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0) 
					{
						switch (this.state) 
						{
							case 1: 
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								this.state = 3;
								// A new attribute named var2_create_qname, with the boxed value
								// "n", is built on every enumeration, not stored.
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;

							case 3:
								this.state = 4;
								// This attribute has the local name "f", an empty namespace, and
								// the value "d".
								this.current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
								this.pos++;
								return true;

							case 4:
								this.state = 0;
								// The conversion runs from the inside out. It takes the text of
								// the first DateDep child, parses it as a date, and turns it into
								// the spreadsheet date number that Xlsx.DateToXLSX returns.
								// DoubleToString then writes that number as text.
								this.current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateDep", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))));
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
		/// Contents of the SrlNoOfChaln row cell: two attributes, then the serial number in
		/// whole-number form.
		/// </summary>
		private class seq3857_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3857_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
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
				private int pos = 0;
				private seq3857_seq_ closure;

				private int state = 1;

				public Enumerator(seq3857_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return this.pos; }
				}
				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0) 
					{
						switch (this.state) 
						{
							case 1: 
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;

							case 3:
								this.state = 0;
								// The text is parsed as a decimal, made an integer, and passed
								// through ulong and back to decimal before it is turned into a
								// string. For example, "0045" parses to 45 and comes out as "45",
								// dropping the leading zeros.
								this.current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SrlNoOfChaln", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))));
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
		/// Contents of the Amt row cell: one given attribute, an attribute built here with the
		/// value "n", and then the amount.
		/// </summary>
		private class seq3858_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3858_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3858_seq_ closure;

				private int state = 1;

				public Enumerator(seq3858_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return this.pos; }
				}
				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0) 
					{
						switch (this.state) 
						{
							case 1: 
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								this.state = 3;
								// The same "n" attribute as the date cell, built from the name
								// that seq3854_seq_ passed in.
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;

							case 3:
								this.state = 0;
								// This follows the same integer path as the serial number, with
								// one more step to double before DoubleToString. For example,
								// "1500" parses to 1500, is carried through as a double, and is
								// then written out.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Amt", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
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
		/// Takes the first item of the given sequence as the root and yields those of its ITR6
		/// children that have at least one ITRScheduleUD child, in document order.
		/// </summary>
		private class seq3859_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq3859_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3859_filter closure;
				/// <summary>
				/// Holds the open enumerator over the ITR6 children between calls, so that the
				/// filter can resume where it left off.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(seq3859_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return this.pos; }
				}
				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0) 
					{
						switch (this.state) 
						{
							case 1: 
								this.state = 2;
								// The child enumerator is set up without producing an item. The
								// break lets state 2 start in the same call. Only the first item
								// of var1_filter_elements_qname is looked at.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								if (!this.var2_filter_elements_qname.MoveNext())
								{
									this.state = 3;
									break;
								}
								// An ITR6 element without any ITRScheduleUD child is skipped. The
								// break keeps state at 2, so the loop goes on to the next child
								// within the same MoveNext call.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleUD", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
									break;
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;

							case 3:
								this.state = 0;
								// The child enumerator is released once the children are used up,
								// before false is returned.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Frees the child enumerator if the caller stops before the end; after a full
				/// pass, the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq3860_join : IEnumerable
		{
			/// <summary>
			/// These eleven values are fixed when the join is built, and every Enumerator made from
			/// it reads them through its closure field.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			/// <summary>
			/// The context node for the join; var11 has no field here because it is opened per
			/// enumeration and kept in the Enumerator.
			/// </summary>
			private Altova.Mapforce.IMFNode var10_current;
			private Altova.Types.QName var12_create_qname;

			public seq3860_join(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_current, Altova.Types.QName var12_create_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_current = var10_current;
				this.var12_create_qname = var12_create_qname;
			}

			/// <summary>
			/// A fresh Enumerator is made on each call, so each enumeration opens its own var11
			/// enumerator.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3860_join closure;
				/// <summary>
				/// The open enumerator over filtered elements, held here so that it can be resumed
				/// on later calls and released when the enumeration ends.
				/// </summary>
				private IEnumerator var11_filter_elements_qname;

				/// <summary>
				/// Starts at 1; a state of 0 means the enumeration has finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3860_join closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Setting the state to 0 leaves the enumeration finished rather than restarted,
				/// and clears the position count.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return this.pos; }
				}
				public object Current
				{
					get { return this.current; }
				}
			}
		}

	}
}
