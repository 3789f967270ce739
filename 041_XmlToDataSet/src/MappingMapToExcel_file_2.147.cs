/*
 * Builds parts of an output XML tree lazily from an input tree, with each nested class storing the
 * values given to its constructor and handing out enumerators that yield one node or string per
 * MoveNext call through a small state machine. The filter classes look at the ITR2 elements under
 * the first node of a captured sequence and pass on only those that have a TaxReturnPreparer
 * element. The seq classes yield a fixed run of items, mostly attribute nodes followed by a text
 * value, in the shape that seq1627_seq_ hands to MapForceFunctions.CreateElement as element
 * content. seq1626_seq_ and seq1627_seq_ nest further builders inside the elements they create, so
 * a subtree is only assembled as a consumer pulls its items. Each enumerator keeps its own state,
 * counter and current item, while the captured fields are shared by every enumerator one instance
 * creates.
 */
namespace XmlToDataSet
{
    using Altova.Types;
using System.Collections;
using System.Collections.Generic;
using Altova;
using System.Web;
using Altova.Mapforce;
using MapForceFunctions = Altova.Functions.Core;
using MapForceTypes = Altova.CoreTypes;
public partial class MappingMapToExcel_file_2 : TraceProvider {

private partial class seq1620_filter : IEnumerable{
        /// <summary>
        /// Yields each ITR2 element under the first item of closure.var1_filter_elements_qname that
        /// has a TaxReturnPreparer element; state 1 means not started, 2 means scanning, 3 means
        /// the scan is exhausted and 0 means finished.
        /// </summary>
        private class Enumerator : IMFEnumerator {private object current;
/// <summary>
/// Counts items yielded so far, so Position reads 1 after the first successful MoveNext and stays 0
/// when nothing matches.
/// </summary>
int pos;
        private MappingMapToExcel_file_2.seq1620_filter closure;
        /// <summary>
        /// Enumerator over the ITR2 elements; it is created in state 1 rather than in the
        /// constructor and set to null once released.
        /// </summary>
        IEnumerator var2_filter_elements_qname;
        /// <summary>
        /// Starting at 1 makes the first MoveNext build the ITR2 enumerator before any scanning
        /// happens.
        /// </summary>
        int state = 1;
        public Enumerator(MappingMapToExcel_file_2.seq1620_filter closure)
        {
            this.closure = closure;
        }
        public void Reset()
        {state=0;pos=0;
        }
        public int Position {get{ return pos; }}
        public object Current {get{ return current; }}
        /// <summary>
        /// Because the states are tested with consecutive if statements inside one loop, a single
        /// call can move from state 1 through 2 into 3, so an input with no matching ITR2 element
        /// returns false on the very first call.
        /// </summary>
        public bool MoveNext()
        {while(state != 0){
        // Only the first item of the captured sequence is searched and it is cast to IMFNode, so
        // later items in that sequence never contribute ITR2 elements.
        if(state==1){state=2;var2_filter_elements_qname=MapForceFunctions.FilterElements(MapForceFunctions.CreateQName(@"ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)MapForceFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();}
        // A match is returned at once with state left at 2, so the next call resumes the same ITR2
        // enumerator at the following element; an ITR2 element whose TaxReturnPreparer lookup is
        // empty is skipped without being yielded.
        if(state==2){while(true){state=2;if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }if(MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName(@"TaxReturnPreparer",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)var2_filter_elements_qname.Current))){current=var2_filter_elements_qname.Current;pos++;return true;}}}
        // Releasing the ITR2 enumerator as soon as it runs out frees it before Dispose is called,
        // and state 0 makes any later call return false without touching it.
        if(state==3){state=0;MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;return false;}
        }
        // Reached only when MoveNext is entered with state already 0.
        return false;
        }
        /// <summary>
        /// Lets a consumer that stops early release the ITR2 enumerator even though state 3 was
        /// never reached.
        /// </summary>
        public void Dispose()
        {MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;
        }
        }
        }

/// <summary>
/// Holds two attribute nodes and a context node; its enumerator yields both attributes unchanged
/// and then the string value of IdentificationNoOfTRP under the first TaxReturnPreparer of the
/// context node.
/// </summary>
private class seq1621_seq_ : IEnumerable{
        private IMFNode var1_create_attribute_qname;
        private IMFNode var2_create_attribute_qname;
        /// <summary>
        /// Searched only when the third item is requested, so the lookup runs during enumeration
        /// and not when this object is built.
        /// </summary>
        private IMFNode var3_current;
        public seq1621_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
        }
        /// <summary>
        /// Each call returns a new enumerator starting at state 1 over the same captured fields, so
        /// the three items can be produced again.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        private class Enumerator : IMFEnumerator {private object current;
int pos;
        private MappingMapToExcel_file_2.seq1621_seq_ closure;
        /// <summary>
        /// Values 1 to 3 pick which of the three items the next call yields; 0 means all have been
        /// yielded.
        /// </summary>
        int state = 1;
        public Enumerator(MappingMapToExcel_file_2.seq1621_seq_ closure)
        {
            this.closure = closure;
        }
        public void Reset()
        {state=0;pos=0;
        }
        public int Position {get{ return pos; }}
        public object Current {get{ return current; }}
        /// <summary>
        /// Every case sets the following state before returning, so each call yields exactly one
        /// item; after case 3 sets state 0 the next call skips the loop and returns false.
        /// </summary>
        public bool MoveNext()
        {while(state != 0){switch(state){case 1:
        state=2;current=closure.var1_create_attribute_qname;pos++;return true;
        case 2:
        state=3;current=closure.var2_create_attribute_qname;pos++;return true;
        case 3:
        // Two First calls keep only the first TaxReturnPreparer and its first
        // IdentificationNoOfTRP element, and NodeToString turns that element into its text; later
        // matches at either level are ignored.
        state=0;current=MapForceTypes.NodeToString((IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName(@"IdentificationNoOfTRP",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName(@"TaxReturnPreparer",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))));pos++;return true;
        }
        }
        return false;
        }
        /// <summary>
        /// Nothing to release, since this enumerator holds no inner enumerator.
        /// </summary>
        public void Dispose(){
        }
        }
        }

/// <summary>
/// Applies the same ITR2 selection as seq1620_filter to the sequence passed to its constructor; the
/// sequence is only stored here and is first read when an enumerator reaches state 1.
/// </summary>
private class seq1622_filter : IEnumerable{
        /// <summary>
        /// Only its first item is used, and it must be an IMFNode for the cast in state 1.
        /// </summary>
        private IEnumerable var1_filter_elements_qname;
        public seq1622_filter(IEnumerable var1_filter_elements_qname)
        {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        private class Enumerator : IMFEnumerator {private object current;
int pos;
        private MappingMapToExcel_file_2.seq1622_filter closure;
        /// <summary>
        /// Created per enumerator, so two enumerators over one filter scan independently.
        /// </summary>
        IEnumerator var2_filter_elements_qname;
        int state = 1;
        public Enumerator(MappingMapToExcel_file_2.seq1622_filter closure)
        {
            this.closure = closure;
        }
        public void Reset()
        {state=0;pos=0;
        }
        public int Position {get{ return pos; }}
        public object Current {get{ return current; }}
        public bool MoveNext()
        {while(state != 0){
        // First is taken when enumeration starts, not when the filter is constructed.
        if(state==1){state=2;var2_filter_elements_qname=MapForceFunctions.FilterElements(MapForceFunctions.CreateQName(@"ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)MapForceFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();}
        // The loop keeps advancing past ITR2 elements without a TaxReturnPreparer inside a single
        // call, so one MoveNext may consume many inner items before it yields or ends.
        if(state==2){while(true){state=2;if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }if(MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName(@"TaxReturnPreparer",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)var2_filter_elements_qname.Current))){current=var2_filter_elements_qname.Current;pos++;return true;}}}
        // After this branch state 0 stops further work, so the nulled field is not used again by
        // MoveNext.
        if(state==3){state=0;MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;return false;}
        }
        return false;
        }
        /// <summary>
        /// Called by a consumer that abandons the sequence early; it releases whatever ITR2
        /// enumerator is still held.
        /// </summary>
        public void Dispose()
        {MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;
        }
        }
        }

/// <summary>
/// Same three-item shape as seq1621_seq_, but the text comes from NameOfTRP under the first
/// TaxReturnPreparer of the captured node.
/// </summary>
private class seq1623_seq_ : IEnumerable{
        private IMFNode var1_create_attribute_qname;
        private IMFNode var2_create_attribute_qname;
        private IMFNode var3_current;
        public seq1623_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
        }
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        private class Enumerator : IMFEnumerator {private object current;
int pos;
        private MappingMapToExcel_file_2.seq1623_seq_ closure;
        /// <summary>
        /// Starts at 1 so that the first call yields the first attribute.
        /// </summary>
        int state = 1;
        public Enumerator(MappingMapToExcel_file_2.seq1623_seq_ closure)
        {
            this.closure = closure;
        }
        public void Reset()
        {state=0;pos=0;
        }
        public int Position {get{ return pos; }}
        public object Current {get{ return current; }}
        /// <summary>
        /// One item per call: first attribute, second attribute, then the name text, after which
        /// state 0 ends the sequence.
        /// </summary>
        public bool MoveNext()
        {while(state != 0){switch(state){case 1:
        state=2;current=closure.var1_create_attribute_qname;pos++;return true;
        case 2:
        state=3;current=closure.var2_create_attribute_qname;pos++;return true;
        case 3:
        // Only the first NameOfTRP of the first TaxReturnPreparer is read; NodeToString yields its
        // string value.
        state=0;current=MapForceTypes.NodeToString((IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName(@"NameOfTRP",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName(@"TaxReturnPreparer",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))));pos++;return true;
        }
        }
        return false;
        }
        /// <summary>
        /// Empty because there is no inner enumerator to release.
        /// </summary>
        public void Dispose(){
        }
        }
        }

/// <summary>
/// A third copy of the ITR2 filter, taking its source sequence from the constructor like
/// seq1622_filter.
/// </summary>
private class seq1624_filter : IEnumerable{
        private IEnumerable var1_filter_elements_qname;
        public seq1624_filter(IEnumerable var1_filter_elements_qname)
        {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        private class Enumerator : IMFEnumerator {private object current;
int pos;
        private MappingMapToExcel_file_2.seq1624_filter closure;
        /// <summary>
        /// Holds the ITR2 enumerator between calls so scanning resumes where the last match was
        /// returned.
        /// </summary>
        IEnumerator var2_filter_elements_qname;
        int state = 1;
        public Enumerator(MappingMapToExcel_file_2.seq1624_filter closure)
        {
            this.closure = closure;
        }
        public void Reset()
        {state=0;pos=0;
        }
        public int Position {get{ return pos; }}
        public object Current {get{ return current; }}
        public bool MoveNext()
        {while(state != 0){
        // Searches the ITR2 elements of the first captured item only.
        if(state==1){state=2;var2_filter_elements_qname=MapForceFunctions.FilterElements(MapForceFunctions.CreateQName(@"ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)MapForceFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();}
        // An ITR2 element is passed on only when its TaxReturnPreparer lookup is not empty; the
        // element itself, not the preparer, becomes Current.
        if(state==2){while(true){state=2;if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }if(MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName(@"TaxReturnPreparer",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)var2_filter_elements_qname.Current))){current=var2_filter_elements_qname.Current;pos++;return true;}}}
        // Ends the sequence and releases the exhausted ITR2 enumerator in the same step.
        if(state==3){state=0;MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;return false;}
        }
        return false;
        }
        /// <summary>
        /// Releases the held ITR2 enumerator when the consumer stops before the end.
        /// </summary>
        public void Dispose()
        {MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;
        }
        }
        }

/// <summary>
/// Yields the captured attribute, then a new attribute with value n named by the captured QName,
/// and finally a numeric text read from ReImbFrmGov under the first TaxReturnPreparer of the
/// captured node.
/// </summary>
private class seq1625_seq_ : IEnumerable{
        private IMFNode var1_create_attribute_qname;
        /// <summary>
        /// Only the name is stored; the attribute it names is created afresh each time an
        /// enumerator reaches step 2.
        /// </summary>
        private QName var2_create_qname;
        private IMFNode var3_current;
        public seq1625_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_qname = var2_create_qname;
            this.var3_current = var3_current;
        }
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        private class Enumerator : IMFEnumerator {private object current;
int pos;
        private MappingMapToExcel_file_2.seq1625_seq_ closure;
        int state = 1;
        public Enumerator(MappingMapToExcel_file_2.seq1625_seq_ closure)
        {
            this.closure = closure;
        }
        public void Reset()
        {state=0;pos=0;
        }
        public int Position {get{ return pos; }}
        public object Current {get{ return current; }}
        public bool MoveNext()
        {while(state != 0){switch(state){case 1:
        state=2;current=closure.var1_create_attribute_qname;pos++;return true;
        case 2:
        // Unlike step 1, which passes the captured node through, this builds a new attribute node
        // on every enumeration with the fixed value n.
        state=3;current=MapForceFunctions.CreateAttribute(closure.var2_create_qname,MapForceFunctions.Box(@"n"));pos++;return true;
        case 3:
        // The text is parsed as a decimal and then passed through integer, unsigned long, decimal
        // and double conversions before being written as a string; for the text 42 every step
        // keeps the value 42, and DoubleToString forms the final string.
        state=0;current=MapForceTypes.DoubleToString(MapForceTypes.DecimalToDouble(MapForceTypes.ULongToDecimal(MapForceTypes.DecimalToULong(MapForceTypes.DecimalToInteger(MapForceTypes.ParseDecimal(MapForceTypes.NodeToString((IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName(@"ReImbFrmGov",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName(@"TaxReturnPreparer",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))));pos++;return true;
        }
        }
        return false;
        }
        public void Dispose(){
        }
        }
        }

/// <summary>
/// Yields four items: an attribute valued ExemptInc, a captured element, and two sibling elements
/// that share one name but take their content from different builders.
/// </summary>
private class seq1626_seq_ : IEnumerable{
        private QName var1_create_qname;
        private IMFNode var2_create_element_qname;
        private QName var3_create_qname;
        private QName var4_create_qname;
        private IMFNode var5_create_attribute_qname;
        private IMFNode var6_create_attribute_qname;
        private IMFNode var7_create_attribute_qname;
        private IMFNode var8_create_attribute_qname;
        private IMFNode var9_create_attribute_qname;
        private IMFNode var10_create_attribute_qname;
        private IMFNode var11_create_attribute_qname;
        private IMFNode var12_create_attribute_qname;
        /// <summary>
        /// Not read here; it is passed on untouched to seq1635_join when the fourth item is built.
        /// </summary>
        private IEnumerable var13_filter_elements_qname;
        private QName var14_create_qname;
        /// <summary>
        /// Parameter order matters: var5 goes only to the first nested element and var13 and var14
        /// only to the second, while var4 and var6 to var12 go to both.
        /// </summary>
        public seq1626_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IEnumerable var13_filter_elements_qname, QName var14_create_qname)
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
            this.var10_create_attribute_qname = var10_create_attribute_qname;
            this.var11_create_attribute_qname = var11_create_attribute_qname;
            this.var12_create_attribute_qname = var12_create_attribute_qname;
            this.var13_filter_elements_qname = var13_filter_elements_qname;
            this.var14_create_qname = var14_create_qname;
        }
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        private class Enumerator : IMFEnumerator {private object current;
int pos;
        private MappingMapToExcel_file_2.seq1626_seq_ closure;
        int state = 1;
        public Enumerator(MappingMapToExcel_file_2.seq1626_seq_ closure)
        {
            this.closure = closure;
        }
        public void Reset()
        {state=0;pos=0;
        }
        public int Position {get{ return pos; }}
        public object Current {get{ return current; }}
        public bool MoveNext()
        {while(state != 0){switch(state){case 1:
        state=2;current=MapForceFunctions.CreateAttribute(closure.var1_create_qname,MapForceFunctions.Box(@"ExemptInc"));pos++;return true;
        case 2:
        // The captured element node is yielded as it is, not rebuilt.
        state=3;current=closure.var2_create_element_qname;pos++;return true;
        case 3:
        // Building the seq1627_seq_ content here means its seven child elements are produced only
        // as CreateElement pulls them.
        state=4;current=MapForceFunctions.CreateElement(closure.var3_create_qname,new seq1627_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname));pos++;return true;
        case 4:
        // Uses the same element name as step 3, so the output holds two siblings of that name, the
        // second with content from seq1635_join over var13 and the other captured values.
        state=0;current=MapForceFunctions.CreateElement(closure.var3_create_qname,new seq1635_join(closure.var13_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var14_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname));pos++;return true;
        }
        }
        return false;
        }
        public void Dispose(){
        }
        }
        }

/// <summary>
/// Yields seven elements that all carry the name in var1; each gets its content from a different
/// seq class, pairing the shared attribute in var2 with one of var3 to var9.
/// </summary>
private class seq1627_seq_ : IEnumerable{
        private QName var1_create_qname;
        /// <summary>
        /// The same captured node is handed to all seven content builders, so every generated
        /// element repeats this attribute.
        /// </summary>
        private IMFNode var2_create_attribute_qname;
        private IMFNode var3_create_attribute_qname;
        private IMFNode var4_create_attribute_qname;
        private IMFNode var5_create_attribute_qname;
        private IMFNode var6_create_attribute_qname;
        private IMFNode var7_create_attribute_qname;
        private IMFNode var8_create_attribute_qname;
        private IMFNode var9_create_attribute_qname;
        /// <summary>
        /// var2 must be the shared attribute and var3 to var9 the per-element ones, because the
        /// enumerator pairs them by position.
        /// </summary>
        public seq1627_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname)
        {
            this.var1_create_qname = var1_create_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_create_attribute_qname = var3_create_attribute_qname;
            this.var4_create_attribute_qname = var4_create_attribute_qname;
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
        private class Enumerator : IMFEnumerator {private object current;
int pos;
        private MappingMapToExcel_file_2.seq1627_seq_ closure;
        int state = 1;
        public Enumerator(MappingMapToExcel_file_2.seq1627_seq_ closure)
        {
            this.closure = closure;
        }
        public void Reset()
        {state=0;pos=0;
        }
        public int Position {get{ return pos; }}
        public object Current {get{ return current; }}
        public bool MoveNext()
        {while(state != 0){switch(state){case 1:
        state=2;current=MapForceFunctions.CreateElement(closure.var1_create_qname,new seq1628_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));pos++;return true;
        case 2:
        // Second element, whose content comes from seq1629_seq_ with the label LTCGWhereSTTPaid.
        state=3;current=MapForceFunctions.CreateElement(closure.var1_create_qname,new seq1629_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));pos++;return true;
        case 3:
        // Third element, labelled ProfitFromFirm through seq1630_seq_.
        state=4;current=MapForceFunctions.CreateElement(closure.var1_create_qname,new seq1630_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));pos++;return true;
        case 4:
        // Fourth element, labelled Other through seq1631_seq_.
        state=5;current=MapForceFunctions.CreateElement(closure.var1_create_qname,new seq1631_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));pos++;return true;
        case 5:
        // The fifth to seventh elements follow the same pattern with seq1632_seq_, seq1633_seq_
        // and seq1634_seq_ and the attributes in var7, var8 and var9.
        state=6;current=MapForceFunctions.CreateElement(closure.var1_create_qname,new seq1632_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));pos++;return true;
        case 6:
        state=7;current=MapForceFunctions.CreateElement(closure.var1_create_qname,new seq1633_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));pos++;return true;
        case 7:
        // Setting state 0 here makes this element the last of the seven.
        state=0;current=MapForceFunctions.CreateElement(closure.var1_create_qname,new seq1634_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));pos++;return true;
        }
        }
        return false;
        }
        public void Dispose(){
        }
        }
        }

/// <summary>
/// Yields two captured attribute nodes and then the fixed text InterestInc, used as the content of
/// one element built by seq1627_seq_.
/// </summary>
private class seq1628_seq_ : IEnumerable{
        private IMFNode var1_create_attribute_qname;
        private IMFNode var2_create_attribute_qname;
        public seq1628_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        private class Enumerator : IMFEnumerator {private object current;
int pos;
        private MappingMapToExcel_file_2.seq1628_seq_ closure;
        int state = 1;
        public Enumerator(MappingMapToExcel_file_2.seq1628_seq_ closure)
        {
            this.closure = closure;
        }
        public void Reset()
        {state=0;pos=0;
        }
        public int Position {get{ return pos; }}
        public object Current {get{ return current; }}
        public bool MoveNext()
        {while(state != 0){switch(state){case 1:
        state=2;current=closure.var1_create_attribute_qname;pos++;return true;
        case 2:
        state=3;current=closure.var2_create_attribute_qname;pos++;return true;
        case 3:
        // The label is a literal and is not read from the input tree.
        state=0;current=@"InterestInc";pos++;return true;
        }
        }
        return false;
        }
        public void Dispose(){
        }
        }
        }

/// <summary>
/// Same shape as seq1628_seq_, ending with the fixed text LTCGWhereSTTPaid.
/// </summary>
private class seq1629_seq_ : IEnumerable{
        private IMFNode var1_create_attribute_qname;
        private IMFNode var2_create_attribute_qname;
        public seq1629_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        private class Enumerator : IMFEnumerator {private object current;
int pos;
        private MappingMapToExcel_file_2.seq1629_seq_ closure;
        int state = 1;
        public Enumerator(MappingMapToExcel_file_2.seq1629_seq_ closure)
        {
            this.closure = closure;
        }
        public void Reset()
        {state=0;pos=0;
        }
        public int Position {get{ return pos; }}
        public object Current {get{ return current; }}
        public bool MoveNext()
        {while(state != 0){switch(state){case 1:
        state=2;current=closure.var1_create_attribute_qname;pos++;return true;
        case 2:
        state=3;current=closure.var2_create_attribute_qname;pos++;return true;
        case 3:
        // Literal label for this element's text.
        state=0;current=@"LTCGWhereSTTPaid";pos++;return true;
        }
        }
        return false;
        }
        public void Dispose(){
        }
        }
        }

/// <summary>
/// Same shape as seq1628_seq_, ending with the fixed text ProfitFromFirm.
/// </summary>
private class seq1630_seq_ : IEnumerable{
        private IMFNode var1_create_attribute_qname;
        private IMFNode var2_create_attribute_qname;
        public seq1630_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        private class Enumerator : IMFEnumerator {private object current;
int pos;
        private MappingMapToExcel_file_2.seq1630_seq_ closure;
        int state = 1;
        public Enumerator(MappingMapToExcel_file_2.seq1630_seq_ closure)
        {
            this.closure = closure;
        }
        public void Reset()
        {state=0;pos=0;
        }
        public int Position {get{ return pos; }}
        public object Current {get{ return current; }}
        public bool MoveNext()
        {while(state != 0){switch(state){case 1:
        state=2;current=closure.var1_create_attribute_qname;pos++;return true;
        case 2:
        state=3;current=closure.var2_create_attribute_qname;pos++;return true;
        case 3:
        // Fixed text, yielded after both attributes so it follows them in the element content.
        state=0;current=@"ProfitFromFirm";pos++;return true;
        }
        }
        return false;
        }
        public void Dispose(){
        }
        }
        }

/// <summary>
/// Same shape as seq1628_seq_, ending with the fixed text Other.
/// </summary>
private class seq1631_seq_ : IEnumerable{
        private IMFNode var1_create_attribute_qname;
        private IMFNode var2_create_attribute_qname;
        public seq1631_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        private class Enumerator : IMFEnumerator {private object current;
int pos;
        private MappingMapToExcel_file_2.seq1631_seq_ closure;
        int state = 1;
        public Enumerator(MappingMapToExcel_file_2.seq1631_seq_ closure)
        {
            this.closure = closure;
        }
        public void Reset()
        {state=0;pos=0;
        }
        public int Position {get{ return pos; }}
        public object Current {get{ return current; }}
        public bool MoveNext()
        {while(state != 0){switch(state){case 1:
        state=2;current=closure.var1_create_attribute_qname;pos++;return true;
        case 2:
        state=3;current=closure.var2_create_attribute_qname;pos++;return true;
        case 3:
        // Last of the three items; the next call returns false.
        state=0;current=@"Other";pos++;return true;
        }
        }
        return false;
        }
        public void Dispose(){
        }
        }
        }

private partial class seq1632_seq_ : IEnumerable{
        /// <summary>
        /// seq1627_seq_ fills this pair with its shared attribute first and the attribute from its
        /// var7 second.
        /// </summary>
        private IMFNode var1_create_attribute_qname;
        private IMFNode var2_create_attribute_qname;
}
}
}
