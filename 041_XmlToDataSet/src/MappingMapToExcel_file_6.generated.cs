/*
 * Defines a set of small private sequence classes inside the mapping class. Each class with a
 * MoveNext body yields exactly three items in fixed order: the first node passed to its
 * constructor, then the second node, then a string constant that differs from class to class. A
 * sequence stores its two nodes when it is built and hands itself to a fresh nested enumerator on
 * every GetEnumerator call, so separate loops over one sequence never share position. The
 * enumerator is a state machine that steps through states 1, 2 and 3 and then stops at state 0.
 * Position counts the items handed out so far.
 */
namespace XmlToDataSet {
	using System.Collections;
	using Altova;
	using Altova.Mapforce;
    
	public partial class MappingMapToExcel_file_6 {
/// <summary>
/// Holds the two nodes that become the first and second items of the sequence. Nothing here checks
/// them, so a null argument is simply yielded as a null item in its slot.
/// </summary>
private class seq3725_seq_: IEnumerable {  IMFNode var1_create_attribute_qname;IMFNode var2_create_attribute_qname;public seq3725_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname) { 
 // Both fields are assigned only here and are read later by the enumerator at states 1 and 2.
 this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname; 
}
/// <summary>
/// Each call builds a new enumerator over this same instance, so two foreach loops over one
/// sequence each start at state 1 and each see all three items.
/// </summary>
public IEnumerator GetEnumerator() {
return new Enumerator(this);}
/// <summary>
/// current is null until the first successful MoveNext. Once the sequence ends it still holds the
/// last item yielded, because the false path never clears it.
/// </summary>
private class Enumerator: IMFEnumerator {private object current;private int pos;
/// <summary>
/// Back-reference to the owning sequence, whose two node fields the enumerator reads when it
/// reaches states 1 and 2.
/// </summary>
seq3725_seq_ closure;
public Enumerator (seq3725_seq_ closure) {this.closure = closure;}
/// <summary>
/// State 1 means nothing has been yielded yet, 2 and 3 mean one and two items have been yielded,
/// and 0 means finished. Each case sets the next state before it returns, so the following call
/// resumes at the next item.
/// </summary>
int state = 1;
public void Reset () {state = 0;pos = 0; }
/// <summary>
/// Position equals the number of successful MoveNext calls: 1 after the first node, 2 after the
/// second, 3 after the constant. It does not advance on the final false.
/// </summary>
public int Position { get { return pos; } }
public object Current { get { return current; } }		
/// <summary>
/// Trace: calls one to three return true with Current set to node one, node two and then the
/// constant. The fourth call finds state 0, skips the loop and returns false, and so does every
/// call after it.
/// </summary>
public bool MoveNext() {
// The loop runs at most one switch pass per call, because each case returns. It only decides
// whether to yield an item or fall through to the false return once state is 0.
while(state != 0) {
switch (state) {
case 1: 
 state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
case 2: 
 state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
// The constant is yielded as a string, so anyone enumerating this sequence receives a mix of
// IMFNode and string items through the object-typed Current.
case 3: 
 state = 0; current = "ProfitAfterTax"; pos++; return true;
}}
return false;}		
/// <summary>
/// The enumerator owns no resources, so there is nothing to release.
/// </summary>
public void Dispose() {}
}}
/// <summary>
/// Same three-item pattern as the sequence before it. Only the constant yielded third differs.
/// </summary>
private class seq3726_seq_: IEnumerable {  IMFNode var1_create_attribute_qname;IMFNode var2_create_attribute_qname;public seq3726_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname) { 
 this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname; 
}
public IEnumerator GetEnumerator() {
return new Enumerator(this);}
private class Enumerator: IMFEnumerator {private object current;private int pos;
seq3726_seq_ closure;
public Enumerator (seq3726_seq_ closure) {this.closure = closure;}
int state = 1;
public void Reset () {state = 0;pos = 0; }
public int Position { get { return pos; } }
public object Current { get { return current; } }		
/// <summary>
/// Identical state walk: it yields node one with Position 1, node two with Position 2, and the
/// constant with Position 3, then returns false.
/// </summary>
public bool MoveNext() {
while(state != 0) {
switch (state) {
case 1: 
 state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
case 2: 
 state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
case 3: 
 // Third and last item. Setting state to 0 here is what makes the next call return false.
 state = 0; current = "ITPaidInclDefTax"; pos++; return true;
}}
return false;}		
public void Dispose() {}
}}
/// <summary>
/// Another two-node-plus-constant sequence. Only the string at state 3 distinguishes it from its
/// neighbours.
/// </summary>
private class seq3727_seq_: IEnumerable {  IMFNode var1_create_attribute_qname;IMFNode var2_create_attribute_qname;public seq3727_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname) { 
 this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname; 
}
public IEnumerator GetEnumerator() {
return new Enumerator(this);}
private class Enumerator: IMFEnumerator {private object current;private int pos;
seq3727_seq_ closure;
public Enumerator (seq3727_seq_ closure) {this.closure = closure;}
int state = 1;
public void Reset () {state = 0;pos = 0; }
public int Position { get { return pos; } }
public object Current { get { return current; } }		
public bool MoveNext() {
while(state != 0) {
switch (state) {
case 1: 
 state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
case 2: 
 state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
case 3: 
 // The constant is returned as a plain string, not wrapped in a node.
 state = 0; current = "ResvrNo33AC"; pos++; return true;
}}
return false;}		
public void Dispose() {}
}}
/// <summary>
/// Same structure again: two stored nodes followed by one fixed string.
/// </summary>
private class seq3728_seq_: IEnumerable {  IMFNode var1_create_attribute_qname;IMFNode var2_create_attribute_qname;public seq3728_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname) { 
 this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname; 
}
public IEnumerator GetEnumerator() {
return new Enumerator(this);}
private class Enumerator: IMFEnumerator {private object current;private int pos;
seq3728_seq_ closure;
public Enumerator (seq3728_seq_ closure) {this.closure = closure;}
int state = 1;
public void Reset () {state = 0;pos = 0; }
public int Position { get { return pos; } }
public object Current { get { return current; } }		
public bool MoveNext() {
while(state != 0) {
switch (state) {
case 1: 
 // The first node comes out before anything else. If the caller passed null, Current is null while
 // MoveNext still returns true.
 state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
case 2: 
 state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
case 3: 
 state = 0; current = "ProvUncertainLiab"; pos++; return true;
}}
return false;}		
public void Dispose() {}
}}
/// <summary>
/// Same pattern. A fresh enumerator per GetEnumerator call keeps separate loops independent.
/// </summary>
private class seq3729_seq_: IEnumerable {  IMFNode var1_create_attribute_qname;IMFNode var2_create_attribute_qname;public seq3729_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname) { 
 this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname; 
}
public IEnumerator GetEnumerator() {
return new Enumerator(this);}
private class Enumerator: IMFEnumerator {private object current;private int pos;
seq3729_seq_ closure;
public Enumerator (seq3729_seq_ closure) {this.closure = closure;}
int state = 1;
public void Reset () {state = 0;pos = 0; }
public int Position { get { return pos; } }
public object Current { get { return current; } }		
public bool MoveNext() {
while(state != 0) {
switch (state) {
case 1: 
 state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
case 2: 
 state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
case 3: 
 // Final item of this sequence. After it, state 0 ends every later MoveNext call with false.
 state = 0; current = "ProvLossOfSubsComp"; pos++; return true;
}}
return false;}		
public void Dispose() {}
}}
/// <summary>
/// Same three-item sequence with its own constant.
/// </summary>
private class seq3730_seq_: IEnumerable {  IMFNode var1_create_attribute_qname;IMFNode var2_create_attribute_qname;public seq3730_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname) { 
 this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname; 
}
public IEnumerator GetEnumerator() {
return new Enumerator(this);}
private class Enumerator: IMFEnumerator {private object current;private int pos;
seq3730_seq_ closure;
public Enumerator (seq3730_seq_ closure) {this.closure = closure;}
int state = 1;
public void Reset () {state = 0;pos = 0; }
public int Position { get { return pos; } }
public object Current { get { return current; } }		
public bool MoveNext() {
while(state != 0) {
switch (state) {
case 1: 
 // Ordering matters: callers reading items by position expect the nodes at Position 1 and 2 and
 // the constant at 3.
 state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
case 2: 
 state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
case 3: 
 state = 0; current = "DividendPaidOrProposed"; pos++; return true;
}}
return false;}		
public void Dispose() {}
}}
/// <summary>
/// Same pattern, differing only in the third item.
/// </summary>
private class seq3731_seq_: IEnumerable {  IMFNode var1_create_attribute_qname;IMFNode var2_create_attribute_qname;public seq3731_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname) { 
 this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname; 
}
public IEnumerator GetEnumerator() {
return new Enumerator(this);}
private class Enumerator: IMFEnumerator {private object current;private int pos;
seq3731_seq_ closure;
public Enumerator (seq3731_seq_ closure) {this.closure = closure;}
int state = 1;
public void Reset () {state = 0;pos = 0; }
public int Position { get { return pos; } }
public object Current { get { return current; } }		
/// <summary>
/// Exactly three successful calls, then false.
/// </summary>
public bool MoveNext() {
while(state != 0) {
switch (state) {
case 1: 
 state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
case 2: 
 state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
case 3: 
 state = 0; current = "ExpendExempIncUs10s"; pos++; return true;
}}
return false;}		
public void Dispose() {}
}}
/// <summary>
/// Same pattern; the constant at state 3 is the only difference.
/// </summary>
private class seq3732_seq_: IEnumerable {  IMFNode var1_create_attribute_qname;IMFNode var2_create_attribute_qname;public seq3732_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname) { 
 this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname; 
}
public IEnumerator GetEnumerator() {
return new Enumerator(this);}
private class Enumerator: IMFEnumerator {private object current;private int pos;
seq3732_seq_ closure;
public Enumerator (seq3732_seq_ closure) {this.closure = closure;}
int state = 1;
public void Reset () {state = 0;pos = 0; }
public int Position { get { return pos; } }
public object Current { get { return current; } }		
public bool MoveNext() {
while(state != 0) {
switch (state) {
case 1: 
 state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
case 2: 
 state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
case 3: 
 // Current keeps this string after the enumeration has finished.
 state = 0; current = "DepreciatAttribToRevalAsset"; pos++; return true;
}}
return false;}		
public void Dispose() {}
}}
/// <summary>
/// Same pattern, yielding a short generic constant third.
/// </summary>
private class seq3733_seq_: IEnumerable {  IMFNode var1_create_attribute_qname;IMFNode var2_create_attribute_qname;public seq3733_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname) { 
 this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname; 
}
public IEnumerator GetEnumerator() {
return new Enumerator(this);}
private class Enumerator: IMFEnumerator {private object current;private int pos;
seq3733_seq_ closure;
public Enumerator (seq3733_seq_ closure) {this.closure = closure;}
int state = 1;
public void Reset () {state = 0;pos = 0; }
public int Position { get { return pos; } }
public object Current { get { return current; } }		
public bool MoveNext() {
while(state != 0) {
switch (state) {
case 1: 
 state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
case 2: 
 state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
case 3: 
 state = 0; current = "Others"; pos++; return true;
}}
return false;}		
public void Dispose() {}
}}
/// <summary>
/// Same three-item sequence.
/// </summary>
private class seq3734_seq_: IEnumerable {  IMFNode var1_create_attribute_qname;IMFNode var2_create_attribute_qname;public seq3734_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname) { 
 this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname; 
}
public IEnumerator GetEnumerator() {
return new Enumerator(this);}
private class Enumerator: IMFEnumerator {private object current;private int pos;
seq3734_seq_ closure;
public Enumerator (seq3734_seq_ closure) {this.closure = closure;}
int state = 1;
public void Reset () {state = 0;pos = 0; }
public int Position { get { return pos; } }
public object Current { get { return current; } }		
public bool MoveNext() {
while(state != 0) {
switch (state) {
case 1: 
 state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
case 2: 
 state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
case 3: 
 // Last item; Position reads 3 once it is returned.
 state = 0; current = "TotAdditions"; pos++; return true;
}}
return false;}		
public void Dispose() {}
}}
/// <summary>
/// Same pattern, with a longer constant.
/// </summary>
private class seq3735_seq_: IEnumerable {  IMFNode var1_create_attribute_qname;IMFNode var2_create_attribute_qname;public seq3735_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname) { 
 this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname; 
}
public IEnumerator GetEnumerator() {
return new Enumerator(this);}
private class Enumerator: IMFEnumerator {private object current;private int pos;
seq3735_seq_ closure;
public Enumerator (seq3735_seq_ closure) {this.closure = closure;}
int state = 1;
public void Reset () {state = 0;pos = 0; }
public int Position { get { return pos; } }
public object Current { get { return current; } }		
public bool MoveNext() {
while(state != 0) {
switch (state) {
case 1: 
 state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
case 2: 
 state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
case 3: 
 state = 0; current = "AmtWithdrawFromResvrIfCredPL"; pos++; return true;
}}
return false;}		
public void Dispose() {}
}}
/// <summary>
/// Same pattern.
/// </summary>
private class seq3736_seq_: IEnumerable {  IMFNode var1_create_attribute_qname;IMFNode var2_create_attribute_qname;public seq3736_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname) { 
 this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname; 
}
public IEnumerator GetEnumerator() {
return new Enumerator(this);}
private class Enumerator: IMFEnumerator {private object current;private int pos;
seq3736_seq_ closure;
public Enumerator (seq3736_seq_ closure) {this.closure = closure;}
int state = 1;
public void Reset () {state = 0;pos = 0; }
public int Position { get { return pos; } }
public object Current { get { return current; } }		
/// <summary>
/// Each call advances the state by one and returns true, until state 0 is reached.
/// </summary>
public bool MoveNext() {
while(state != 0) {
switch (state) {
case 1: 
 state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
case 2: 
 state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
case 3: 
 state = 0; current = "IncExempIncUs10s"; pos++; return true;
}}
return false;}		
public void Dispose() {}
}}
/// <summary>
/// Same three-item sequence.
/// </summary>
private class seq3737_seq_: IEnumerable {  IMFNode var1_create_attribute_qname;IMFNode var2_create_attribute_qname;public seq3737_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname) { 
 this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname; 
}
public IEnumerator GetEnumerator() {
return new Enumerator(this);}
private class Enumerator: IMFEnumerator {private object current;private int pos;
seq3737_seq_ closure;
public Enumerator (seq3737_seq_ closure) {this.closure = closure;}
int state = 1;
public void Reset () {state = 0;pos = 0; }
public int Position { get { return pos; } }
public object Current { get { return current; } }		
public bool MoveNext() {
while(state != 0) {
switch (state) {
case 1: 
 state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
case 2: 
 state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
case 3: 
 state = 0; current = "AmtWithdrawFromResvr"; pos++; return true;
}}
return false;}		
public void Dispose() {}
}}
/// <summary>
/// Same pattern.
/// </summary>
private class seq3738_seq_: IEnumerable {  IMFNode var1_create_attribute_qname;IMFNode var2_create_attribute_qname;public seq3738_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname) { 
 this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname; 
}
public IEnumerator GetEnumerator() {
return new Enumerator(this);}
private class Enumerator: IMFEnumerator {private object current;private int pos;
seq3738_seq_ closure;
public Enumerator (seq3738_seq_ closure) {this.closure = closure;}
int state = 1;
public void Reset () {state = 0;pos = 0; }
public int Position { get { return pos; } }
public object Current { get { return current; } }		
public bool MoveNext() {
while(state != 0) {
switch (state) {
case 1: 
 state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
case 2: 
 state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
case 3: 
 // The constant arrives after both nodes, never before them.
 state = 0; current = "UnAbsorbedDepreciat"; pos++; return true;
}}
return false;}		
public void Dispose() {}
}}
/// <summary>
/// Same pattern.
/// </summary>
private class seq3739_seq_: IEnumerable {  IMFNode var1_create_attribute_qname;IMFNode var2_create_attribute_qname;public seq3739_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname) { 
 this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname; 
}
public IEnumerator GetEnumerator() {
return new Enumerator(this);}
private class Enumerator: IMFEnumerator {private object current;private int pos;
seq3739_seq_ closure;
public Enumerator (seq3739_seq_ closure) {this.closure = closure;}
int state = 1;
public void Reset () {state = 0;pos = 0; }
public int Position { get { return pos; } }
public object Current { get { return current; } }		
public bool MoveNext() {
while(state != 0) {
switch (state) {
case 1: 
 state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
case 2: 
 state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
case 3: 
 state = 0; current = "ProSickIndustry"; pos++; return true;
}}
return false;}		
public void Dispose() {}
}}
/// <summary>
/// Same pattern, with its own constant at state 3.
/// </summary>
private class seq3740_seq_: IEnumerable {  IMFNode var1_create_attribute_qname;IMFNode var2_create_attribute_qname;public seq3740_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname) { 
 this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname; 
}
public IEnumerator GetEnumerator() {
return new Enumerator(this);}
private class Enumerator: IMFEnumerator {private object current;private int pos;
seq3740_seq_ closure;
public Enumerator (seq3740_seq_ closure) {this.closure = closure;}
int state = 1;
public void Reset () {state = 0;pos = 0; }
public int Position { get { return pos; } }
public object Current { get { return current; } }		
public bool MoveNext() {
while(state != 0) {
switch (state) {
case 1: 
 state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
case 2: 
 state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
case 3: 
 state = 0; current = "OthersDeduct"; pos++; return true;
}}
return false;}		
public void Dispose() {}
}}
/// <summary>
/// Same pattern.
/// </summary>
private class seq3741_seq_: IEnumerable {  IMFNode var1_create_attribute_qname;IMFNode var2_create_attribute_qname;public seq3741_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname) { 
 this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname; 
}
public IEnumerator GetEnumerator() {
return new Enumerator(this);}
private class Enumerator: IMFEnumerator {private object current;private int pos;
seq3741_seq_ closure;
public Enumerator (seq3741_seq_ closure) {this.closure = closure;}
int state = 1;
public void Reset () {state = 0;pos = 0; }
public int Position { get { return pos; } }
public object Current { get { return current; } }		
public bool MoveNext() {
while(state != 0) {
switch (state) {
case 1: 
 state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
case 2: 
 state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
case 3: 
 // Setting state to 0 before returning true lets this item through and stops the next call.
 state = 0; current = "TotDeducts"; pos++; return true;
}}
return false;}		
public void Dispose() {}
}}
/// <summary>
/// Same pattern; only the third item differs.
/// </summary>
private class seq3742_seq_: IEnumerable {  IMFNode var1_create_attribute_qname;IMFNode var2_create_attribute_qname;public seq3742_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname) { 
 this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname; 
}
public IEnumerator GetEnumerator() {
return new Enumerator(this);}
private class Enumerator: IMFEnumerator {private object current;private int pos;
seq3742_seq_ closure;
public Enumerator (seq3742_seq_ closure) {this.closure = closure;}
int state = 1;
public void Reset () {state = 0;pos = 0; }
public int Position { get { return pos; } }
public object Current { get { return current; } }		
/// <summary>
/// Same state walk as the other enumerators in this class: node, node, constant, then false.
/// </summary>
public bool MoveNext() {
while(state != 0) {
switch (state) {
case 1: 
 state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
case 2: 
 state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
case 3: 
 state = 0; current = "BookProfUs115JB"; pos++; return true;
}}
return false;}		
public void Dispose() {}
}}
private partial class seq3743_seq_: IEnumerable {  IMFNode var1_create_attribute_qname;IMFNode var2_create_attribute_qname;public seq3743_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname) { 
 // Stores the two nodes in the same way as every other sequence here, ready to be yielded first
 // and second.
 this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname; 
}
public IEnumerator GetEnumerator() {
// Each call returns a new enumerator bound to this instance, matching the other sequence classes.
return new Enumerator(this);}
private partial class Enumerator: IMFEnumerator {private object current;private int pos;
/// <summary>
/// Back-reference to the owning sequence. In this part of the enumerator it sits beside the current
/// and pos fields.
/// </summary>
seq3743_seq_ closure;
	}
}}
}
