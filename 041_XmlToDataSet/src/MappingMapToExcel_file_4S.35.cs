/*
 * Builds lazily evaluated Altova MapForce sequences. Some feed element construction for an output
 * row, and one filters input nodes. Every sequence class keeps the values passed to its
 * constructor, and its nested Enumerator is a small state machine that reads those values through
 * the closure field on each MoveNext call. seq414_seq_ builds eight elements from one source node,
 * handing each to a child sequence (seq415_seq_ to seq422_seq_) that yields two attribute nodes
 * and then one text value read from that source. seq412_seq_ and seq413_seq_ pair two attribute
 * nodes with a fixed label. seq423_filter keeps only the items from seq424_filter that carry a
 * Don100PercentApprReqd element under their first Schedule80G child.
 */
using Altova;
using Altova.Mapforce;
using Altova.Functions;
using System;
using System.Collections;
using System.Collections.Generic;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
	{
		/// <summary>
		/// Yields exactly three items in a fixed order: the first attribute node, the second
		/// attribute node, then the constant text "DonationAmt". Nothing is computed until MoveNext
		/// is called.
		/// </summary>
		class seq412_seq_ : System.Collections.IEnumerable
		{
		/// <summary>
		/// Both attribute nodes are stored as given and read back at enumeration time, so the
		/// enumerator yields these same node references.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		 	public seq412_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		 	{
		 		this.var1_create_attribute_qname = var1_create_attribute_qname;
		 		this.var2_create_attribute_qname = var2_create_attribute_qname;
		 	}
		 
		 	public System.Collections.IEnumerator GetEnumerator()
		 	{
		 		// Each call returns a new enumerator starting at state 1, so the sequence can be
		 		// walked several times and every walk sees all three items.
		 		return new Enumerator(this);
		 	}
		 
		 	class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
		 	{
		 		/// <summary>
		 		/// Holds the item produced by the latest successful MoveNext. It is left as it is
		 		/// once the enumerator finishes.
		 		/// </summary>
		 		object current;
		 		/// <summary>
		 		/// Counts the items yielded so far, exposed through Position. After a full walk it
		 		/// equals 3.
		 		/// </summary>
		 		int pos;
		 		seq412_seq_ closure;
		 
		 		/// <summary>
		 		/// State 1 means nothing has been yielded yet, 2 and 3 name the next item to yield,
		 		/// and 0 means finished.
		 		/// </summary>
		 		int state = 1;

		 		public Enumerator(seq412_seq_ closure)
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
		 			get {return pos;}
		 		}

		 		public object Current
		 		{
		 			get {return current;}
		 		}

		 		public bool MoveNext()
		 		{
		 			// Every case returns, so the loop never repeats here. Once state is 0 it falls
		 			// straight through to return false.
		 			while (state != 0)
		 			{
		 				switch (state)
		 				{
		 					case 1: 
		 						// The state is advanced before returning so that the next call
		 						// resumes at the next item. Trace: call one yields the first node
		 						// with pos 1, call two the second node with pos 2, call three the
		 						// text with pos 3 and state 0, and call four returns false.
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
		 						// The last item is a plain string, not a node, so this sequence
		 						// mixes node and string items.
		 						current = "DonationAmt"; 
		 						pos++; 
		 						return true;
		 
		 
		 				}
		 			}
		 			return false;
		 		}

		 		/// <summary>
		 		/// Nothing to release, because this enumerator owns no inner enumerator.
		 		/// </summary>
		 		public void Dispose()
		 		{
		 		}
		 	}
		}
		/// <summary>
		/// Same three-step shape as seq412_seq_, two attribute nodes followed by a constant label,
		/// with a different label text.
		/// </summary>
		class seq413_seq_ : System.Collections.IEnumerable
		{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		 	public seq413_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		 	{
		 		this.var1_create_attribute_qname = var1_create_attribute_qname;
		 		this.var2_create_attribute_qname = var2_create_attribute_qname;
		 	}
		 
		 	public System.Collections.IEnumerator GetEnumerator()
		 	{
		 		return new Enumerator(this);
		 	}
		 
		 	class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
		 	{
		 		object current;
		 		int pos;
		 		seq413_seq_ closure;
		 
		 		/// <summary>
		 		/// Starts at 1 so the first MoveNext yields the first attribute node. State 0 marks
		 		/// the end.
		 		/// </summary>
		 		int state = 1;

		 		public Enumerator(seq413_seq_ closure)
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
		 			get {return pos;}
		 		}

		 		public object Current
		 		{
		 			get {return current;}
		 		}

		 		public bool MoveNext()
		 		{
		 			while (state != 0)
		 			{
		 				switch (state)
		 				{
		 					case 1: 
		 						// Moving to state 2 first makes the following call yield the
		 						// second attribute node.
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
		 						// The only difference from seq412_seq_ is this label,
		 						// "EligibleDonationAmt".
		 						current = "EligibleDonationAmt"; 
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
		/// Yields eight elements, all named by var1_create_qname. Each element's children come from
		/// a different sequence class, seq415_seq_ through seq422_seq_ in that order. The second
		/// attribute node and the source node are shared by all eight, while the leading attribute
		/// node differs: var2, then var5 to var11.
		/// </summary>
		class seq414_seq_ : System.Collections.IEnumerable
		{
		/// <summary>
		/// Qualified name given to every element this sequence creates.
		/// </summary>
		private Altova.Types.QName var1_create_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// Attribute node passed as the second child of each of the eight elements.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_create_attribute_qname;
		/// <summary>
		/// Source node handed unchanged to every child sequence, which reads its own field value
		/// from it.
		/// </summary>
		private Altova.Mapforce.IMFNode var4_current;
		/// <summary>
		/// var5 to var11 are the leading attribute nodes for the second to eighth elements, one
		/// each.
		/// </summary>
		private Altova.Mapforce.IMFNode var5_create_attribute_qname;
		private Altova.Mapforce.IMFNode var6_create_attribute_qname;
		private Altova.Mapforce.IMFNode var7_create_attribute_qname;
		private Altova.Mapforce.IMFNode var8_create_attribute_qname;
		private Altova.Mapforce.IMFNode var9_create_attribute_qname;
		private Altova.Mapforce.IMFNode var10_create_attribute_qname;
		private Altova.Mapforce.IMFNode var11_create_attribute_qname;
		
		 	public seq414_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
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
		 		this.var11_create_attribute_qname = var11_create_attribute_qname;
		 	}
		 
		 	public System.Collections.IEnumerator GetEnumerator()
		 	{
		 		return new Enumerator(this);
		 	}
		 
		 	class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
		 	{
		 		object current;
		 		int pos;
		 		seq414_seq_ closure;
		 
		 		/// <summary>
		 		/// Eight states, 1 to 8, produce one element each. State 0 ends the sequence after
		 		/// eight items.
		 		/// </summary>
		 		int state = 1;

		 		public Enumerator(seq414_seq_ closure)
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
		 			get {return pos;}
		 		}

		 		public object Current
		 		{
		 			get {return current;}
		 		}

		 		public bool MoveNext()
		 		{
		 			while (state != 0)
		 			{
		 				switch (state)
		 				{
		 					case 1: 
		 						state = 2; 
		 						// The element is built only when this step runs: CreateElement
		 						// gets a fresh child sequence that yields var2, var3, then the
		 						// DoneeWithPanName text of var4. A second walk calls CreateElement
		 						// again.
		 						current = Core.CreateElement( closure.var1_create_qname, new seq415_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); 
		 						pos++; 
		 						return true;
		 					case 2: 
		 						state = 3; 
		 						// Second element: leading attribute var5, with the DoneePAN text
		 						// taken through seq416_seq_.
		 						current = Core.CreateElement( closure.var1_create_qname, new seq416_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); 
		 						pos++; 
		 						return true;
		 					case 3: 
		 						state = 4; 
		 						// Third element: leading attribute var6, with the address text
		 						// from seq417_seq_.
		 						current = Core.CreateElement( closure.var1_create_qname, new seq417_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); 
		 						pos++; 
		 						return true;
		 					case 4: 
		 						state = 5; 
		 						// Fourth element: leading attribute var7, with the city value from
		 						// seq418_seq_.
		 						current = Core.CreateElement( closure.var1_create_qname, new seq418_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); 
		 						pos++; 
		 						return true;
		 					case 5: 
		 						state = 6; 
		 						// Fifth element: leading attribute var8, with the state code from
		 						// seq419_seq_.
		 						current = Core.CreateElement( closure.var1_create_qname, new seq419_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); 
		 						pos++; 
		 						return true;
		 					case 6: 
		 						state = 7; 
		 						// Sixth element: leading attribute var9, with the normalised pin
		 						// code from seq420_seq_.
		 						current = Core.CreateElement( closure.var1_create_qname, new seq420_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); 
		 						pos++; 
		 						return true;
		 					case 7: 
		 						state = 8; 
		 						// Seventh element: leading attribute var10, with the normalised
		 						// DonationAmt from seq421_seq_.
		 						current = Core.CreateElement( closure.var1_create_qname, new seq421_seq_(closure.var10_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); 
		 						pos++; 
		 						return true;
		 					case 8: 
		 						// Setting state 0 here makes the ninth call return false.
		 						state = 0; 
		 						// Eighth and last element: leading attribute var11, with the
		 						// normalised EligibleDonationAmt from seq422_seq_.
		 						current = Core.CreateElement( closure.var1_create_qname, new seq422_seq_(closure.var11_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); 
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
		/// Child content for one element: two attribute nodes, then the text of the source node's
		/// DoneeWithPanName child.
		/// </summary>
		class seq415_seq_ : System.Collections.IEnumerable
		{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// Source node whose child element supplies the third item. It is only read when the third
		/// MoveNext runs.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_current;
		
		 	public seq415_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		 	{
		 		this.var1_create_attribute_qname = var1_create_attribute_qname;
		 		this.var2_create_attribute_qname = var2_create_attribute_qname;
		 		this.var3_current = var3_current;
		 	}
		 
		 	public System.Collections.IEnumerator GetEnumerator()
		 	{
		 		return new Enumerator(this);
		 	}
		 
		 	class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
		 	{
		 		object current;
		 		int pos;
		 		seq415_seq_ closure;
		 
		 		/// <summary>
		 		/// State 3 is the only step that touches the source node. States 1 and 2 just pass
		 		/// the stored attributes through.
		 		/// </summary>
		 		int state = 1;

		 		public Enumerator(seq415_seq_ closure)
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
		 			get {return pos;}
		 		}

		 		public object Current
		 		{
		 			get {return current;}
		 		}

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
		 						// FilterElements selects the children of var3_current with this
		 						// qualified name. Core.First takes the first of them, the cast
		 						// makes it a node, and NodeToString turns it into its text. Only
		 						// the first match is used, so further DoneeWithPanName children
		 						// are ignored.
		 						current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName("DoneeWithPanName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))); 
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
		/// Same shape as seq415_seq_, but the text comes from the DoneePAN child of the source
		/// node.
		/// </summary>
		class seq416_seq_ : System.Collections.IEnumerable
		{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		 	public seq416_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		 	{
		 		this.var1_create_attribute_qname = var1_create_attribute_qname;
		 		this.var2_create_attribute_qname = var2_create_attribute_qname;
		 		this.var3_current = var3_current;
		 	}
		 
		 	public System.Collections.IEnumerator GetEnumerator()
		 	{
		 		return new Enumerator(this);
		 	}
		 
		 	class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
		 	{
		 		object current;
		 		int pos;
		 		seq416_seq_ closure;
		 
		 		int state = 1;

		 		public Enumerator(seq416_seq_ closure)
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
		 			get {return pos;}
		 		}

		 		public object Current
		 		{
		 			get {return current;}
		 		}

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
		 						// Reads DoneePAN directly under the source node, one level deep,
		 						// by the same first-match-then-text steps.
		 						current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))); 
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
		/// Yields the two attribute nodes, then text found two levels below the source node.
		/// </summary>
		class seq417_seq_ : System.Collections.IEnumerable
		{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		 	public seq417_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		 	{
		 		this.var1_create_attribute_qname = var1_create_attribute_qname;
		 		this.var2_create_attribute_qname = var2_create_attribute_qname;
		 		this.var3_current = var3_current;
		 	}
		 
		 	public System.Collections.IEnumerator GetEnumerator()
		 	{
		 		return new Enumerator(this);
		 	}
		 
		 	class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
		 	{
		 		object current;
		 		int pos;
		 		seq417_seq_ closure;
		 
		 		int state = 1;

		 		public Enumerator(seq417_seq_ closure)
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
		 			get {return pos;}
		 		}

		 		public object Current
		 		{
		 			get {return current;}
		 		}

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
		 						// Two-level lookup: first the source's first AddressDetail child,
		 						// then that element's first AddrDetail child, whose text becomes
		 						// the item.
		 						current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))); 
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
		/// Same two-level pattern as seq417_seq_, ending at the CityOrTownOrDistrict element.
		/// </summary>
		class seq418_seq_ : System.Collections.IEnumerable
		{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		 	public seq418_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		 	{
		 		this.var1_create_attribute_qname = var1_create_attribute_qname;
		 		this.var2_create_attribute_qname = var2_create_attribute_qname;
		 		this.var3_current = var3_current;
		 	}
		 
		 	public System.Collections.IEnumerator GetEnumerator()
		 	{
		 		return new Enumerator(this);
		 	}
		 
		 	class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
		 	{
		 		object current;
		 		int pos;
		 		seq418_seq_ closure;
		 
		 		int state = 1;

		 		public Enumerator(seq418_seq_ closure)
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
		 			get {return pos;}
		 		}

		 		public object Current
		 		{
		 			get {return current;}
		 		}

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
		 						// Uses only the first AddressDetail child, so a city in any later
		 						// AddressDetail is never read.
		 						current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))); 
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
		/// Yields the two attribute nodes, then the StateCode text under the source's first
		/// AddressDetail.
		/// </summary>
		class seq419_seq_ : System.Collections.IEnumerable
		{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		 	public seq419_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		 	{
		 		this.var1_create_attribute_qname = var1_create_attribute_qname;
		 		this.var2_create_attribute_qname = var2_create_attribute_qname;
		 		this.var3_current = var3_current;
		 	}
		 
		 	public System.Collections.IEnumerator GetEnumerator()
		 	{
		 		return new Enumerator(this);
		 	}
		 
		 	class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
		 	{
		 		object current;
		 		int pos;
		 		seq419_seq_ closure;
		 
		 		int state = 1;

		 		public Enumerator(seq419_seq_ closure)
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
		 			get {return pos;}
		 		}

		 		public object Current
		 		{
		 			get {return current;}
		 		}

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
		 						// The StateCode text is passed on exactly as read, with no numeric
		 						// conversion, unlike the pin code and amount fields.
		 						current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))); 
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
		/// Yields the two attribute nodes, then the PinCode under the first AddressDetail,
		/// rewritten through numeric conversions.
		/// </summary>
		class seq420_seq_ : System.Collections.IEnumerable
		{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		 	public seq420_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		 	{
		 		this.var1_create_attribute_qname = var1_create_attribute_qname;
		 		this.var2_create_attribute_qname = var2_create_attribute_qname;
		 		this.var3_current = var3_current;
		 	}
		 
		 	public System.Collections.IEnumerator GetEnumerator()
		 	{
		 		return new Enumerator(this);
		 	}
		 
		 	class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
		 	{
		 		object current;
		 		int pos;
		 		seq420_seq_ closure;
		 
		 		int state = 1;

		 		public Enumerator(seq420_seq_ closure)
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
		 			get {return pos;}
		 		}

		 		public object Current
		 		{
		 			get {return current;}
		 		}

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
		 						// The PinCode text is parsed as a decimal, reduced to an integer,
		 						// converted to an unsigned long and back to a decimal, then
		 						// formatted as text. For example, "560001" comes back as "560001",
		 						// while "007" comes back as "7", because the leading zeros do not
		 						// survive parsing.
		 						current = CoreTypes.DecimalToString( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))); 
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
		/// Yields the two attribute nodes, then the source node's DonationAmt child, normalised
		/// like the pin code.
		/// </summary>
		class seq421_seq_ : System.Collections.IEnumerable
		{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		 	public seq421_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		 	{
		 		this.var1_create_attribute_qname = var1_create_attribute_qname;
		 		this.var2_create_attribute_qname = var2_create_attribute_qname;
		 		this.var3_current = var3_current;
		 	}
		 
		 	public System.Collections.IEnumerator GetEnumerator()
		 	{
		 		return new Enumerator(this);
		 	}
		 
		 	class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
		 	{
		 		object current;
		 		int pos;
		 		seq421_seq_ closure;
		 
		 		int state = 1;

		 		public Enumerator(seq421_seq_ closure)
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
		 			get {return pos;}
		 		}

		 		public object Current
		 		{
		 			get {return current;}
		 		}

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
		 						// DonationAmt is read one level under the source node and goes
		 						// through the same parse, integer, unsigned long and decimal
		 						// chain. For example, "2500" is returned as "2500".
		 						current = CoreTypes.DecimalToString( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName("DonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))); 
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
		/// Yields the two attribute nodes, then the source's EligibleDonationAmt child, normalised
		/// numerically.
		/// </summary>
		class seq422_seq_ : System.Collections.IEnumerable
		{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		 	public seq422_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		 	{
		 		this.var1_create_attribute_qname = var1_create_attribute_qname;
		 		this.var2_create_attribute_qname = var2_create_attribute_qname;
		 		this.var3_current = var3_current;
		 	}
		 
		 	public System.Collections.IEnumerator GetEnumerator()
		 	{
		 		return new Enumerator(this);
		 	}
		 
		 	class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
		 	{
		 		object current;
		 		int pos;
		 		seq422_seq_ closure;
		 
		 		int state = 1;

		 		public Enumerator(seq422_seq_ closure)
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
		 			get {return pos;}
		 		}

		 		public object Current
		 		{
		 			get {return current;}
		 		}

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
		 						// Same conversion chain as DonationAmt, so the amount reaches the
		 						// output as plain digit text, for example "1250".
		 						current = CoreTypes.DecimalToString( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName("EligibleDonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))); 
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
		/// Walks the items of seq424_filter over the stored sequence and yields only those whose
		/// first Schedule80G child has at least one Don100PercentApprReqd child. Items that fail
		/// the test are skipped, and the rest keep their order.
		/// </summary>
		class seq423_filter : System.Collections.IEnumerable
		{
		/// <summary>
		/// Input sequence, forwarded untouched to seq424_filter each time enumeration starts.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		 	public seq423_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		 	{
		 		this.var1_filter_elements_qname = var1_filter_elements_qname;
		 	}
		 
		 	public System.Collections.IEnumerator GetEnumerator()
		 	{
		 		return new Enumerator(this);
		 	}
		 
		 	class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
		 	{
		 		object current;
		 		int pos;
		 		seq423_filter closure;
		 		/// <summary>
		 		/// Inner enumerator owned by this enumerator. It is created on the first MoveNext
		 		/// and released at the end or on Dispose.
		 		/// </summary>
		 		System.Collections.IEnumerator var2_filter;
		 		/// <summary>
		 		/// State 1 creates the inner enumerator, 2 searches for the next match, 3 releases
		 		/// it, and 0 means finished.
		 		/// </summary>
		 		int state = 1;

		 		public Enumerator(seq423_filter closure)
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
		 			get {return pos;}
		 		}

		 		public object Current
		 		{
		 			get {return current;}
		 		}

		 		public bool MoveNext()
		 		{
		 			while (state != 0)
		 			{
		 				switch (state)
		 				{
		 					case 1: 
		 						state = 2; 
		 						// The inner enumerator is created only on the first call. The goto
		 						// into case 2 makes that same call already search for the first
		 						// match.
		 						var2_filter = new seq424_filter( closure.var1_filter_elements_qname).GetEnumerator(); 
		 						goto case 2;
		 					case 2: 
		 						// Pulls inner items until one passes the test or the inner
		 						// sequence runs out. State stays 2 across a yield, so the next
		 						// call continues with the item after the last match.
		 						while (true)
		 						{
		 							state = 2;
		 							// Running out of inner items sends control straight to case 3,
		 							// so the call that finds no more matches also releases the
		 							// inner enumerator and returns false.
		 							if (!var2_filter.MoveNext()) 
		 							{
		 								state = 3;
		 								goto case 3;
		 							}
		 							// Exists is true when the filtered Don100PercentApprReqd
		 							// children are not empty. Only the first Schedule80G child of
		 							// the current item is examined.
		 							if (Core.Exists( Core.FilterElements( Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) 
		 								break;
		 							state = 2;
		 						}
		 						// The matching inner item is yielded unchanged, and pos counts
		 						// matches only, not every item examined.
		 						current = var2_filter.Current; 
		 						pos++; 
		 						return true;
		 					case 3: 
		 						// State 0 makes any later MoveNext return false at the loop test
		 						// without touching the released inner enumerator.
		 						state = 0; 
		 						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
		 						// Clearing the reference means a later Dispose call has no
		 						// enumerator left to release a second time.
		 						var2_filter = null; 
		 						return false;
		 
		 
		 				}
		 			}
		 			return false;
		 		}

		 		/// <summary>
		 		/// Needed when a consumer stops early: it releases the inner enumerator that case 3
		 		/// would otherwise have disposed.
		 		/// </summary>
		 		public void Dispose()
		 		{
		 			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		 			var2_filter = null;
		 		}
		 	}
		}
		partial class seq424_filter : System.Collections.IEnumerable
		{
		/// <summary>
		/// Sequence passed in from seq423_filter. Its enumerators reach it through their closure
		/// field.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		 	public seq424_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		 	{
		 		this.var1_filter_elements_qname = var1_filter_elements_qname;
		 	}
		 
		 	public System.Collections.IEnumerator GetEnumerator()
		 	{
		 		// Each call starts a separate enumerator at state 1, so repeated walks by
		 		// seq423_filter do not share position.
		 		return new Enumerator(this);
		 	}
		 
		 	partial class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
		 	{
		 		object current;
		 		int pos;
		 		seq424_filter closure;
		 		/// <summary>
		 		/// Enumerator kept as a field alongside state so it survives from one MoveNext call
		 		/// to the next.
		 		/// </summary>
		 		System.Collections.IEnumerator var2_filter_elements_qname;
		 
		 		int state = 1;

		 		public Enumerator(seq424_filter closure)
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
		 			get {return pos;}
		 		}

		 		public object Current
		 		{
		 			get {return current;}
		 		}
		 	}
		}
}
}
