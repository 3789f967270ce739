/*
 * Builds small fixed-length sequences for a mapping that reads manufacturing stock data from an
 * ITR5 XML document, and filters that document's nodes. Each seq…_seq_ class holds up to three
 * values from its constructor and yields exactly three items: two attribute nodes, then the text
 * of one named child of var3_current, with that text converted through a chain of numeric
 * conversions in most classes. The two filter classes work as a pipeline: seq2414_filter wraps
 * seq2415_filter, which selects ITR5 elements that have a PARTA_QD child, and then keeps those
 * whose first PARTA_QD has a ManfactrConcern child. All enumerators are lazy state machines, so
 * nothing is read from the input until MoveNext is called.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.XPath;
using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5:Altova.TraceProvider
	{
		partial class seq2403_seq_ : IEnumerable {
			/// <summary>
			/// Only stores the two attribute nodes and the context node; the child element is
			/// looked up later, on the third MoveNext, so a change to var3_current before then is
			/// what gets read.
			/// </summary>
			public seq2403_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new enumerator with its own state and position, so the sequence
			/// can be walked more than once; every enumerator reads the same stored fields.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// Yields its items one per MoveNext call, driven by the state field: 1 yields the
			/// first attribute, 2 the second, 3 the element text, and 0 means finished.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2403_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 ends the sequence: after this call MoveNext returns false at
				/// once and Position reads 0.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items yielded so far, so it is 1 after the first successful MoveNext
				/// and 3 after the last.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				/// <summary>
				/// Holds null before the first MoveNext and keeps the last item, the element text,
				/// after MoveNext has returned false.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Every case returns, so the while loop runs its body at most once per call; once
				/// state reaches 0 the loop is skipped and the call returns false, so a fourth and
				/// any later call yields nothing.
				/// </summary>
				public bool MoveNext() { 
	while (state != 0) { 
	switch (state) {
case 1:
current = closure.var1_create_attribute_qname;
pos++;
state = 2;
return true;
case 2:
current = closure.var2_create_attribute_qname;
pos++;
state = 3;
return true;
case 3:
// Takes the first ItemName child of the context node in its namespace and yields its text as a
// string, with no numeric conversion, unlike the other classes.
current = (CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName(@"ItemName", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))));
pos++;
state = 0;
return true;
}}
return false; }
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() {
				}
				seq2403_seq_ closure;
				object current;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first attribute; a fresh
				/// enumerator never needs Reset.
				/// </summary>
				int state = 1;
				int pos;
			}
		}
		/// <summary>
		/// Same three-item shape as seq2403_seq_, but the third item is the text of the
		/// UnitOfMeasure child, also yielded unconverted.
		/// </summary>
		class seq2404_seq_ : IEnumerable {
			public seq2404_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Read by every enumerator of this sequence and never changed after construction.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2404_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() { 
	while (state != 0) { 
	switch (state) {
case 1:
current = closure.var1_create_attribute_qname;
pos++;
state = 2;
return true;
case 2:
current = closure.var2_create_attribute_qname;
pos++;
state = 3;
return true;
case 3:
// Reads only the first matching UnitOfMeasure child, so any later ones with the same name are
// ignored.
current = (CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName(@"UnitOfMeasure", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))));
pos++;
state = 0;
return true;
}}
return false; }
				public void Dispose() {
				}
				seq2404_seq_ closure;
				object current;
				int state = 1;
				int pos;
			}
		}
		/// <summary>
		/// Unlike the first two classes, the second item is not passed in but built on each walk
		/// from a qualified name, and the third is numeric text.
		/// </summary>
		class seq2405_seq_ : IEnumerable {
			public seq2405_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2405_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() { 
	while (state != 0) { 
	switch (state) {
case 1:
current = closure.var1_create_attribute_qname;
pos++;
state = 2;
return true;
case 2:
// Creates a new attribute named by var2_create_qname with the string value "n" on each MoveNext,
// so two walks of the sequence yield two distinct attribute objects.
current = (Core.CreateAttribute((Altova.Types.QName)(closure.var2_create_qname), (System.Object)(Core.Box((System.String)(@"n")))));
pos++;
state = 3;
return true;
case 3:
// The OpeningStock text is parsed as a decimal, passed through DecimalToInteger, converted to an
// unsigned 64-bit value and back to decimal, then to double, and finally formatted as a string;
// whatever the integer and unsigned steps do to the value carries into the output text.
current = (CoreTypes.DoubleToString((System.Double)(CoreTypes.DecimalToDouble((CoreTypes.ULongToDecimal((System.UInt64)(CoreTypes.DecimalToULong((CoreTypes.DecimalToInteger((System.Decimal)(CoreTypes.ParseDecimal((CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName(@"OpeningStock", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
pos++;
state = 0;
return true;
}}
return false; }
				public void Dispose() {
				}
				seq2405_seq_ closure;
				object current;
				int state = 1;
				int pos;
			}
		}
		/// <summary>
		/// Same shape as seq2405_seq_; only the source element differs.
		/// </summary>
		class seq2406_seq_ : IEnumerable {
			public seq2406_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2406_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() { 
	while (state != 0) { 
	switch (state) {
case 1:
current = closure.var1_create_attribute_qname;
pos++;
state = 2;
return true;
case 2:
current = (Core.CreateAttribute((Altova.Types.QName)(closure.var2_create_qname), (System.Object)(Core.Box((System.String)(@"n")))));
pos++;
state = 3;
return true;
case 3:
// Applies the same decimal, integer, unsigned-long, double and string chain to the PurchaseQty
// child.
current = (CoreTypes.DoubleToString((System.Double)(CoreTypes.DecimalToDouble((CoreTypes.ULongToDecimal((System.UInt64)(CoreTypes.DecimalToULong((CoreTypes.DecimalToInteger((System.Decimal)(CoreTypes.ParseDecimal((CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName(@"PurchaseQty", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
pos++;
state = 0;
return true;
}}
return false; }
				public void Dispose() {
				}
				seq2406_seq_ closure;
				object current;
				int state = 1;
				int pos;
			}
		}
		/// <summary>
		/// Same shape as seq2405_seq_, reading PrevYrConsum.
		/// </summary>
		class seq2407_seq_ : IEnumerable {
			public seq2407_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2407_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() { 
	while (state != 0) { 
	switch (state) {
case 1:
current = closure.var1_create_attribute_qname;
pos++;
state = 2;
return true;
case 2:
current = (Core.CreateAttribute((Altova.Types.QName)(closure.var2_create_qname), (System.Object)(Core.Box((System.String)(@"n")))));
pos++;
state = 3;
return true;
case 3:
// Same conversion chain as the other unsigned classes, applied to the first PrevYrConsum child.
current = (CoreTypes.DoubleToString((System.Double)(CoreTypes.DecimalToDouble((CoreTypes.ULongToDecimal((System.UInt64)(CoreTypes.DecimalToULong((CoreTypes.DecimalToInteger((System.Decimal)(CoreTypes.ParseDecimal((CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName(@"PrevYrConsum", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
pos++;
state = 0;
return true;
}}
return false; }
				public void Dispose() {
				}
				seq2407_seq_ closure;
				object current;
				int state = 1;
				int pos;
			}
		}
		/// <summary>
		/// Same shape as seq2405_seq_, reading PrevyrManfact; the element name's spelling must
		/// match the input exactly because FilterElements matches by qualified name.
		/// </summary>
		class seq2408_seq_ : IEnumerable {
			public seq2408_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2408_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() { 
	while (state != 0) { 
	switch (state) {
case 1:
current = closure.var1_create_attribute_qname;
pos++;
state = 2;
return true;
case 2:
current = (Core.CreateAttribute((Altova.Types.QName)(closure.var2_create_qname), (System.Object)(Core.Box((System.String)(@"n")))));
pos++;
state = 3;
return true;
case 3:
// Same unsigned conversion chain, applied to the PrevyrManfact text.
current = (CoreTypes.DoubleToString((System.Double)(CoreTypes.DecimalToDouble((CoreTypes.ULongToDecimal((System.UInt64)(CoreTypes.DecimalToULong((CoreTypes.DecimalToInteger((System.Decimal)(CoreTypes.ParseDecimal((CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName(@"PrevyrManfact", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
pos++;
state = 0;
return true;
}}
return false; }
				public void Dispose() {
				}
				seq2408_seq_ closure;
				object current;
				int state = 1;
				int pos;
			}
		}
		/// <summary>
		/// Same shape as seq2405_seq_, reading SaleQty.
		/// </summary>
		class seq2409_seq_ : IEnumerable {
			public seq2409_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2409_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() { 
	while (state != 0) { 
	switch (state) {
case 1:
current = closure.var1_create_attribute_qname;
pos++;
state = 2;
return true;
case 2:
current = (Core.CreateAttribute((Altova.Types.QName)(closure.var2_create_qname), (System.Object)(Core.Box((System.String)(@"n")))));
pos++;
state = 3;
return true;
case 3:
// Same unsigned conversion chain, applied to the SaleQty text.
current = (CoreTypes.DoubleToString((System.Double)(CoreTypes.DecimalToDouble((CoreTypes.ULongToDecimal((System.UInt64)(CoreTypes.DecimalToULong((CoreTypes.DecimalToInteger((System.Decimal)(CoreTypes.ParseDecimal((CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName(@"SaleQty", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
pos++;
state = 0;
return true;
}}
return false; }
				public void Dispose() {
				}
				seq2409_seq_ closure;
				object current;
				int state = 1;
				int pos;
			}
		}
		/// <summary>
		/// Same shape as seq2405_seq_, reading ClgStock.
		/// </summary>
		class seq2410_seq_ : IEnumerable {
			public seq2410_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2410_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() { 
	while (state != 0) { 
	switch (state) {
case 1:
current = closure.var1_create_attribute_qname;
pos++;
state = 2;
return true;
case 2:
current = (Core.CreateAttribute((Altova.Types.QName)(closure.var2_create_qname), (System.Object)(Core.Box((System.String)(@"n")))));
pos++;
state = 3;
return true;
case 3:
// Same unsigned conversion chain, applied to the ClgStock text.
current = (CoreTypes.DoubleToString((System.Double)(CoreTypes.DecimalToDouble((CoreTypes.ULongToDecimal((System.UInt64)(CoreTypes.DecimalToULong((CoreTypes.DecimalToInteger((System.Decimal)(CoreTypes.ParseDecimal((CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName(@"ClgStock", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
pos++;
state = 0;
return true;
}}
return false; }
				public void Dispose() {
				}
				seq2410_seq_ closure;
				object current;
				int state = 1;
				int pos;
			}
		}
		/// <summary>
		/// Same shape as seq2405_seq_, reading yldFinisProd.
		/// </summary>
		class seq2411_seq_ : IEnumerable {
			public seq2411_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2411_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() { 
	while (state != 0) { 
	switch (state) {
case 1:
current = closure.var1_create_attribute_qname;
pos++;
state = 2;
return true;
case 2:
current = (Core.CreateAttribute((Altova.Types.QName)(closure.var2_create_qname), (System.Object)(Core.Box((System.String)(@"n")))));
pos++;
state = 3;
return true;
case 3:
// Same unsigned conversion chain, applied to the yldFinisProd text.
current = (CoreTypes.DoubleToString((System.Double)(CoreTypes.DecimalToDouble((CoreTypes.ULongToDecimal((System.UInt64)(CoreTypes.DecimalToULong((CoreTypes.DecimalToInteger((System.Decimal)(CoreTypes.ParseDecimal((CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName(@"yldFinisProd", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
pos++;
state = 0;
return true;
}}
return false; }
				public void Dispose() {
				}
				seq2411_seq_ closure;
				object current;
				int state = 1;
				int pos;
			}
		}
		/// <summary>
		/// Same shape as seq2405_seq_, but the third item keeps any fractional part of PercentYld.
		/// </summary>
		class seq2412_seq_ : IEnumerable {
			public seq2412_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2412_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() { 
	while (state != 0) { 
	switch (state) {
case 1:
current = closure.var1_create_attribute_qname;
pos++;
state = 2;
return true;
case 2:
current = (Core.CreateAttribute((Altova.Types.QName)(closure.var2_create_qname), (System.Object)(Core.Box((System.String)(@"n")))));
pos++;
state = 3;
return true;
case 3:
// Skips the integer and unsigned-long steps used by the sibling classes: the text goes straight
// from decimal to double to string, so a value such as 12.5 stays fractional in the output.
current = (CoreTypes.DoubleToString((System.Double)(CoreTypes.DecimalToDouble((CoreTypes.ParseDecimal((CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName(@"PercentYld", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))));
pos++;
state = 0;
return true;
}}
return false; }
				public void Dispose() {
				}
				seq2412_seq_ closure;
				object current;
				int state = 1;
				int pos;
			}
		}
		/// <summary>
		/// Same shape as seq2405_seq_, reading AnyShortExces, but with a signed conversion.
		/// </summary>
		class seq2413_seq_ : IEnumerable {
			public seq2413_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2413_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() { 
	while (state != 0) { 
	switch (state) {
case 1:
current = closure.var1_create_attribute_qname;
pos++;
state = 2;
return true;
case 2:
current = (Core.CreateAttribute((Altova.Types.QName)(closure.var2_create_qname), (System.Object)(Core.Box((System.String)(@"n")))));
pos++;
state = 3;
return true;
case 3:
// Uses the signed Int64 path, DecimalToLong and LongToDecimal, in place of the unsigned one. It is
// the only class here to do so, which lets the value pass through a signed range after
// DecimalToInteger.
current = (CoreTypes.DoubleToString((System.Double)(CoreTypes.DecimalToDouble((CoreTypes.LongToDecimal((System.Int64)(CoreTypes.DecimalToLong((CoreTypes.DecimalToInteger((System.Decimal)(CoreTypes.ParseDecimal((CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName(@"AnyShortExces", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
pos++;
state = 0;
return true;
}}
return false; }
				public void Dispose() {
				}
				seq2413_seq_ closure;
				object current;
				int state = 1;
				int pos;
			}
		}
		/// <summary>
		/// Yields, in input order, the nodes from seq2415_filter whose first PARTA_QD child has at
		/// least one ManfactrConcern child; nodes that fail the test are skipped without being
		/// yielded.
		/// </summary>
		class seq2414_filter : IEnumerable {
			public seq2414_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			System.Collections.IEnumerable var1_filter_elements_qname;

			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2414_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() { 
	while (state != 0) { 
	switch (state) {
case 1:
// The inner filter is created lazily on the first MoveNext; state then moves to 2 and the break
// re-enters the outer loop so the search starts in the same call.
var2_filter = (new seq2415_filter(closure.var1_filter_elements_qname)).GetEnumerator();
state = 2;
break;
case 2:
// Advances the inner enumerator until a node passes the test; when the inner sequence runs out,
// control jumps to case 3 to finish.
while (true) {
    if (!var2_filter.MoveNext()) {
    state = 3; goto case 3;
    }
{
    // Core.First is safe to apply to PARTA_QD here because seq2415_filter only yields ITR5
    // elements that have at least one PARTA_QD child; only that first PARTA_QD is checked for
    // ManfactrConcern.
    if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ManfactrConcern", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName(@"PARTA_QD", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) { break; }
}
}
// State stays 2, so the next MoveNext resumes scanning right after this node.
current = var2_filter.Current;
pos++;
return true;
// Sets state to 0 before releasing the inner enumerator, so any later MoveNext returns false
// without touching the released enumerator.
case 3:
state = 0;
Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
var2_filter = null;
return false;
}}
return false; }
				/// <summary>
				/// Releases the inner enumerator if the caller stops early, before case 3 has run.
				/// </summary>
				public void Dispose() {
Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
var2_filter = null;
				}
				/// <summary>
				/// Null until the first MoveNext and again after the sequence ends or is disposed.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				seq2414_filter closure;
				object current;
				int state = 1;
				int pos;
			}
		}
		/// <summary>
		/// Takes the first node of its input, looks at its ITR5 child elements, and yields, in
		/// order, those that have at least one PARTA_QD child.
		/// </summary>
		class seq2415_filter : IEnumerable {
			public seq2415_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			System.Collections.IEnumerable var1_filter_elements_qname;

			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2415_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() { 
	while (state != 0) { 
	switch (state) {
case 1:
// Only the first item of the input is used; any further items in var1_filter_elements_qname are
// ignored.
var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)(Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
state = 2;
break;
case 2:
while (true) {
    if (!var2_filter_elements_qname.MoveNext()) {
    state = 3; goto case 3;
    }
{
    // This existence test is what lets seq2414_filter take the first PARTA_QD without checking for
    // an empty result.
    if (Core.Exists(Core.FilterElements(Core.CreateQName(@"PARTA_QD", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { break; }
}
}
// Yields the ITR5 element itself, not its PARTA_QD child.
current = var2_filter_elements_qname.Current;
pos++;
return true;
// Ends the sequence and releases the child-element enumerator; because state is 0, repeated
// MoveNext calls return false.
case 3:
state = 0;
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
return false;
}}
return false; }
				/// <summary>
				/// Releases the child-element enumerator when enumeration is abandoned early; it is
				/// a no-op after case 3 has already cleared the field.
				/// </summary>
				public void Dispose() {
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
				}
				System.Collections.IEnumerator var2_filter_elements_qname;
				seq2415_filter closure;
				object current;
				int state = 1;
				int pos;
			}
		}
	}
}
