/*
 * Lazily walks XML node trees and builds small output sequences, using hand-written enumerator
 * state machines nested in the enclosing mapping class. Two separate three-level filter chains do
 * the walking: seq720 wraps seq721, which wraps seq722, and seq724 wraps seq725, which wraps
 * seq726. Each chain starts from the first node of a source sequence, takes its ITR3 children, and
 * keeps only those whose first ScheduleCGFor23 has a first AccruOrRecOfCG with a Short-Term child;
 * each level adds one test on top of the level below. The seq719, seq723 and seq727 sequences each
 * yield three items: a stored node, a new attribute whose value is "n", and a whole number read
 * from one leaf under Short-Term/DateRange, returned as text. No enumerator does any work until
 * MoveNext is called, and the filter enumerators release their inner enumerator when they run out
 * or are disposed.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Xsl;
using System.Data.SqlClient;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
    {
                 private partial class seq719_seq_ : IEnumerable
            {
                 private partial class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                     /// <summary>
                     /// Yields exactly three items and then stops. The state moves 1 → 2 → 3 → 0,
                     /// and each call sets the next state before it returns, so a fourth call lands
                     /// in case 0 and returns false. The while loop only gives the switch a place
                     /// to re-enter; every case here returns on its first pass.
                     /// </summary>
                     public bool MoveNext()
                    {
                        while (true)
                        {
                             switch (state)
                            {
                                // State 0 means finished, either after the third item or after
                                // Reset. From here on, every call returns false and Current keeps
                                // its last value.
                                case 0:  return false;
                                // The first item is the node captured by the closure, handed out
                                // as is; nothing is copied or built here.
                                case 1:
                                    state = 2;
                                    current = closure.var1_create_attribute_qname;
                                    ++pos;
                                    return true;
                                // The second item is a new attribute named by the closure's QName,
                                // with the boxed string "n" as its value. A fresh attribute is
                                // built each time this state is reached.
                                case 2:
                                    state = 3;
                                    current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                    ++pos;
                                    return true;
                                // State is set to 0 before the value is built. If the long
                                // expression throws, the enumerator is already finished and will
                                // not try the third item again.
                                case 3:
                                    state = 0;
                                    // Walks down from var3_current, taking the first
                                    // ScheduleCGFor23, then AccruOrRecOfCG, Short-Term and
                                    // DateRange, and finally the first Up16Of9To15Of12 element.
                                    // Its text is parsed as a decimal, converted to an integer,
                                    // passed through ulong and back to decimal, then turned into a
                                    // double and into text. Whatever the input, the result is a
                                    // whole number: text such as "1500" keeps the value 1500
                                    // through every step before it becomes a string.
                                    current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of9To15Of12","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                                    ++pos;
                                    return true;
                            }
                        }
                    }
                     /// <summary>
                     /// Nothing to release here, because this enumerator computes its items
                     /// directly and holds no inner enumerator.
                     /// </summary>
                     public void Dispose() { }
                }
            }
            /// <summary>
            /// Outermost level of the first filter chain. It yields the ITR3 elements that pass all
            /// three tests: a ScheduleCGFor23 child (checked in seq722), an AccruOrRecOfCG under
            /// the first ScheduleCGFor23 (checked in seq721), and a Short-Term under that first
            /// AccruOrRecOfCG (checked here).
            /// </summary>
            private class seq720_filter : IEnumerable
            {
                /// <summary>
                /// Source sequence, passed unchanged down to seq722. Only its first item is ever
                /// read, and it is not enumerated until the innermost MoveNext runs.
                /// </summary>
                private System.Collections.IEnumerable var1_filter_elements_qname;
                
                /// <summary>
                /// Only stores the source, so building this object costs nothing and does not touch
                /// the XML.
                /// </summary>
                public seq720_filter(System.Collections.IEnumerable var1_filter_elements_qname)
                {
                    this.var1_filter_elements_qname = var1_filter_elements_qname;
                }
                /// <summary>
                /// Each call returns a new enumerator with its own state and its own inner chain,
                /// so two passes over the same seq720_filter do not disturb each other.
                /// </summary>
                public System.Collections.IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }
                private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    /// <summary>
                    /// The item last yielded. It stays null until the first successful MoveNext.
                    /// </summary>
                    private object current = null;
                    /// <summary>
                    /// Counts yielded items only; skipped elements do not count. If the first
                    /// element fails the test and the second passes, Position is 1 after the second
                    /// is yielded.
                    /// </summary>
                    private int pos = 0;
                    private seq720_filter closure = null;
                    /// <summary>
                    /// The seq721 enumerator this level pulls from. It is created on the first
                    /// MoveNext and set back to null once it has been disposed.
                    /// </summary>
                    private System.Collections.IEnumerator var2_filter = null;
                    /// <summary>
                    /// 1 means not started, 2 means pulling from the inner enumerator, 3 means
                    /// cleaning up, and 0 means finished.
                    /// </summary>
                    private int state = 1;
                    
                    public Enumerator(seq720_filter closure)
                    {
                        this.closure = closure;
                    }
                    /// <summary>
                    /// Setting state to 0 makes every later MoveNext return false; the enumeration
                    /// ends rather than starting over. The inner enumerator is left as it is, and
                    /// only Dispose releases it.
                    /// </summary>
                    public void Reset()
                    {
                        state = 0;
                        pos = 0;
                    }
                    /// <summary>
                    /// Pulls items from the inner chain and returns on the first one that passes
                    /// this level's test. If an item fails, the code jumps back to case 2 and pulls
                    /// again, so one call may consume many inner items before it yields or
                    /// finishes.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (true)
                        {
                             switch (state)
                            {
                                case 0:  return false;
                                case 1:
                                    state = 2;
                                    // The inner chain is built only on the first call, which is
                                    // what keeps the whole pipeline lazy. Every later call resumes
                                    // at case 2 with the same inner enumerator.
                                    var2_filter = new seq721_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                    goto case 2;
                                case 2:
                                    // A false result means the inner chain is exhausted, and
                                    // control moves to cleanup instead of returning.
                                    if(var2_filter.MoveNext())
                                    {
                                        state = 2;
                                        // Only the first ScheduleCGFor23 and its first
                                        // AccruOrRecOfCG are checked. A Short-Term under a later
                                        // sibling does not count. The cast to IMFNode throws if
                                        // the inner item is not a node.
                                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
                                        {
                                        }
                                        else
                                        {
                                            // The item failed the test, so it is skipped without
                                            // touching current or pos, and the next inner item is
                                            // tried.
                                            state = 2;
                                            goto case 2;
                                        }
                                        // The item passed and is handed out as it is; the node is
                                        // not copied.
                                        current = var2_filter.Current;
                                        ++pos;
                                        return true;
                                    }
                                    else
                                    {
                                        // The inner chain has no more items, so control goes
                                        // straight to cleanup in the same call.
                                        state = 3;
                                        goto case 3;
                                    }
                                case 3:
                                    // State 0 is set before the inner enumerator is disposed.
                                    // Later calls therefore return false without touching the null
                                    // field.
                                    state = 0;
                                     Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
                                    return false;
                            }
                        }
                    }
                    
                    
                    /// <summary>
                    /// Holds the last yielded item even after the enumerator is finished; it is not
                    /// cleared in case 0 or case 3.
                    /// </summary>
                    public object Current { get { return current; } }
                    public int Position { get { return pos; } }
                    /// <summary>
                    /// Lets a consumer that stops early release the inner chain. After the
                    /// enumerator runs to the end, case 3 has already done the same thing.
                    /// </summary>
                    public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null; }
                }
            }
            /// <summary>
            /// Middle level of the first chain. It keeps the ITR3 elements from seq722 whose first
            /// ScheduleCGFor23 child has at least one AccruOrRecOfCG child. For example, an element
            /// whose ScheduleCGFor23 is empty passes seq722 but is dropped here.
            /// </summary>
            private class seq721_filter : IEnumerable
            {
                /// <summary>
                /// Not read at this level; it is only handed on to seq722, which takes its first
                /// item.
                /// </summary>
                private System.Collections.IEnumerable var1_filter_elements_qname;
                
                public seq721_filter(System.Collections.IEnumerable var1_filter_elements_qname)
                {
                    this.var1_filter_elements_qname = var1_filter_elements_qname;
                }
                public System.Collections.IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }
                private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private object current = null;
                    private int pos = 0;
                    private seq721_filter closure = null;
                    private System.Collections.IEnumerator var2_filter = null;
                    /// <summary>
                    /// Uses the same state numbering as the outer level: 1 not started, 2 pulling,
                    /// 3 cleanup, 0 finished.
                    /// </summary>
                    private int state = 1;
                    
                    public Enumerator(seq721_filter closure)
                    {
                        this.closure = closure;
                    }
                    /// <summary>
                    /// Like the other enumerators here, Reset ends the sequence instead of
                    /// rewinding it, and the inner enumerator stays open until Dispose.
                    /// </summary>
                    public void Reset()
                    {
                        state = 0;
                        pos = 0;
                    }
                    /// <summary>
                    /// Skips inner items until one has an AccruOrRecOfCG under its first
                    /// ScheduleCGFor23, then yields it. When the inner items run out, it disposes
                    /// them and returns false.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (true)
                        {
                             switch (state)
                            {
                                case 0:  return false;
                                case 1:
                                    state = 2;
                                    // Builds the innermost level from the same untouched source
                                    // sequence.
                                    var2_filter = new seq722_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                    goto case 2;
                                case 2:
                                    if(var2_filter.MoveNext())
                                    {
                                        state = 2;
                                        // Only the first ScheduleCGFor23 child is examined. An
                                        // AccruOrRecOfCG under a second ScheduleCGFor23 does not
                                        // make the element pass.
                                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                                        {
                                        }
                                        else
                                        {
                                            // The element failed the test and is skipped without
                                            // changing pos, and the loop pulls the next one.
                                            state = 2;
                                            goto case 2;
                                        }
                                        current = var2_filter.Current;
                                        ++pos;
                                        return true;
                                    }
                                    else
                                    {
                                        state = 3;
                                        goto case 3;
                                    }
                                case 3:
                                    state = 0;
                                     // State is set to 0 first, so any later MoveNext stops at
                                     // case 0 and never reaches the now-null inner enumerator.
                                     Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
                                    return false;
                            }
                        }
                    }
                    
                    
                    public object Current { get { return current; } }
                    public int Position { get { return pos; } }
                    /// <summary>
                    /// Disposing this level also releases seq722's enumerator, which in turn holds
                    /// the ITR3 child sequence.
                    /// </summary>
                    public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null; }
                }
            }
            /// <summary>
            /// Innermost level of the first chain, and the only one that reads the source. It takes
            /// the first source item, enumerates its ITR3 children, and yields those that have at
            /// least one ScheduleCGFor23 child.
            /// </summary>
            private class seq722_filter : IEnumerable
            {
                private System.Collections.IEnumerable var1_filter_elements_qname;
                
                public seq722_filter(System.Collections.IEnumerable var1_filter_elements_qname)
                {
                    this.var1_filter_elements_qname = var1_filter_elements_qname;
                }
                public System.Collections.IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }
                private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private object current = null;
                    private int pos = 0;
                    private seq722_filter closure = null;
                    /// <summary>
                    /// Enumerator over the ITR3 children of the first source node, rather than over
                    /// another filter.
                    /// </summary>
                    private System.Collections.IEnumerator var2_filter_elements_qname = null;
                    private int state = 1;
                    
                    public Enumerator(seq722_filter closure)
                    {
                        this.closure = closure;
                    }
                    public void Reset()
                    {
                        state = 0;
                        pos = 0;
                    }
                    public bool MoveNext()
                    {
                        while (true)
                        {
                             switch (state)
                            {
                                // Finished. This is reached after cleanup or Reset.
                                case 0:  return false;
                                case 1:
                                    state = 2;
                                    // Only the first source item is used, and any other source
                                    // items are ignored. The first item is cast to a node, so a
                                    // non-node item throws here. ITR3 is looked up in a different
                                    // namespace from every other element name in this file, so
                                    // both names must match the input exactly.
                                    var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                    goto case 2;
                                case 2:
                                    if(var2_filter_elements_qname.MoveNext())
                                    {
                                        state = 2;
                                        // This test uses any ScheduleCGFor23 child, not just the
                                        // first one. The outer levels then look only at the first
                                        // one.
                                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                        {
                                        }
                                        else
                                        {
                                            // No ScheduleCGFor23 child, so the element is skipped
                                            // and the next ITR3 child is tried.
                                            state = 2;
                                            goto case 2;
                                        }
                                        // The ITR3 element itself is yielded, not its
                                        // ScheduleCGFor23 child, so the outer levels can walk down
                                        // from it again.
                                        current = var2_filter_elements_qname.Current;
                                        ++pos;
                                        return true;
                                    }
                                    else
                                    {
                                        state = 3;
                                        goto case 3;
                                    }
                                case 3:
                                    state = 0;
                                     // Releases the child enumerator once every ITR3 child has
                                     // been seen.
                                     Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
                                    return false;
                            }
                        }
                    }
                    
                    
                    public object Current { get { return current; } }
                    public int Position { get { return pos; } }
                    /// <summary>
                    /// Safe to reach through early disposal, because the field is set to null after
                    /// it is disposed here or in case 3.
                    /// </summary>
                    public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null; }
                }
            }
            /// <summary>
            /// Three-item sequence with the same shape as seq719_seq_, reading its number from the
            /// Up16Of12To15Of3 leaf instead.
            /// </summary>
            private class seq723_seq_ : IEnumerable
            {
                /// <summary>
                /// The first item yielded, passed in by the caller.
                /// </summary>
                private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                /// <summary>
                /// Name of the attribute created as the second item.
                /// </summary>
                private Altova.Types.QName var2_create_qname;
                /// <summary>
                /// Node that the third item's path starts from. It is expected to hold
                /// ScheduleCGFor23 children.
                /// </summary>
                private Altova.Mapforce.IMFNode var3_current;
                
                /// <summary>
                /// Only stores the three values; the path under var3_current is not evaluated until
                /// the third MoveNext.
                /// </summary>
                public seq723_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
                {
                    this.var1_create_attribute_qname = var1_create_attribute_qname;
                    this.var2_create_qname = var2_create_qname;
                    this.var3_current = var3_current;
                }
                public System.Collections.IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }
                private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private object current = null;
                    private int pos = 0;
                    private seq723_seq_ closure = null;
                    private int state = 1;
                    
                    public Enumerator(seq723_seq_ closure)
                    {
                        this.closure = closure;
                    }
                    public void Reset()
                    {
                        state = 0;
                        pos = 0;
                    }
                    /// <summary>
                    /// Steps through three states and returns on every one, so exactly three items
                    /// come out before false is returned.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (true)
                        {
                             switch (state)
                            {
                                case 0:  return false;
                                case 1:
                                    state = 2;
                                    // The stored node goes out first, unchanged.
                                    current = closure.var1_create_attribute_qname;
                                    ++pos;
                                    return true;
                                case 2:
                                    state = 3;
                                    // A new attribute is created on every pass through this state,
                                    // so two enumerations yield two separate attribute objects.
                                    current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                    ++pos;
                                    return true;
                                case 3:
                                    state = 0;
                                    // Same walk and conversion chain as in seq719, ending at
                                    // Up16Of12To15Of3 under DateRange. Only the first match at
                                    // each level is followed. The result is the text of a whole
                                    // number; for example, text reading "42" gives the value 42
                                    // before it is turned into a string.
                                    current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of12To15Of3","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                                    ++pos;
                                    return true;
                            }
                        }
                    }
                     public object Current { get { return current; } }
                     /// <summary>
                     /// Reaches 3 after the last item and does not change after that.
                     /// </summary>
                     public int Position { get { return pos; } }
                     /// <summary>
                     /// Has no inner enumerator, so there is nothing to release.
                     /// </summary>
                     public void Dispose() { }
                }
            }
            /// <summary>
            /// Outer level of the second filter chain, with the same Short-Term test as
            /// seq720_filter. It is built on its own seq725/seq726 classes, so enumerating it never
            /// advances or shares state with the first chain.
            /// </summary>
            private class seq724_filter : IEnumerable
            {
                private System.Collections.IEnumerable var1_filter_elements_qname;
                
                public seq724_filter(System.Collections.IEnumerable var1_filter_elements_qname)
                {
                    this.var1_filter_elements_qname = var1_filter_elements_qname;
                }
                public System.Collections.IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }
                private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private object current = null;
                    private int pos = 0;
                    private seq724_filter closure = null;
                    /// <summary>
                    /// Holds the seq725 enumerator, created on the first MoveNext.
                    /// </summary>
                    private System.Collections.IEnumerator var2_filter = null;
                    private int state = 1;
                    
                    public Enumerator(seq724_filter closure)
                    {
                        this.closure = closure;
                    }
                    public void Reset()
                    {
                        state = 0;
                        pos = 0;
                    }
                    /// <summary>
                    /// Pulls from seq725 and yields only the elements whose first
                    /// ScheduleCGFor23/AccruOrRecOfCG path has a Short-Term child. After the last
                    /// inner item, it disposes seq725 and returns false.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (true)
                        {
                             switch (state)
                            {
                                case 0:  return false;
                                case 1:
                                    state = 2;
                                    // The inner chain is created here only once, on the first
                                    // call.
                                    var2_filter = new seq725_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                    goto case 2;
                                case 2:
                                    if(var2_filter.MoveNext())
                                    {
                                        state = 2;
                                        // If Short-Term is missing from the first AccruOrRecOfCG,
                                        // the element is skipped even when a later AccruOrRecOfCG
                                        // has one.
                                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
                                        {
                                        }
                                        else
                                        {
                                            // Goes back to pull the next element. Nothing is
                                            // yielded, so pos stays the same.
                                            state = 2;
                                            goto case 2;
                                        }
                                        current = var2_filter.Current;
                                        ++pos;
                                        return true;
                                    }
                                    else
                                    {
                                        state = 3;
                                        goto case 3;
                                    }
                                case 3:
                                    state = 0;
                                     // Cleanup runs once: state 0 stops every later call before it
                                     // reaches the null field.
                                     Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
                                    return false;
                            }
                        }
                    }
                    
                    
                    public object Current { get { return current; } }
                    public int Position { get { return pos; } }
                    public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null; }
                }
            }
            /// <summary>
            /// Middle level of the second chain. It keeps the elements from seq726 whose first
            /// ScheduleCGFor23 has an AccruOrRecOfCG child.
            /// </summary>
            private class seq725_filter : IEnumerable
            {
                private System.Collections.IEnumerable var1_filter_elements_qname;
                
                public seq725_filter(System.Collections.IEnumerable var1_filter_elements_qname)
                {
                    this.var1_filter_elements_qname = var1_filter_elements_qname;
                }
                public System.Collections.IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }
                private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private object current = null;
                    private int pos = 0;
                    private seq725_filter closure = null;
                    private System.Collections.IEnumerator var2_filter = null;
                    private int state = 1;
                    
                    public Enumerator(seq725_filter closure)
                    {
                        this.closure = closure;
                    }
                    public void Reset()
                    {
                        state = 0;
                        pos = 0;
                    }
                    public bool MoveNext()
                    {
                        while (true)
                        {
                             switch (state)
                            {
                                case 0:  return false;
                                case 1:
                                    state = 2;
                                    // Wraps the innermost level of this chain around the same
                                    // source sequence.
                                    var2_filter = new seq726_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                    goto case 2;
                                case 2:
                                    if(var2_filter.MoveNext())
                                    {
                                        state = 2;
                                        // Same AccruOrRecOfCG test as in seq721_filter, applied to
                                        // the first ScheduleCGFor23 only.
                                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                                        {
                                        }
                                        else
                                        {
                                            // Elements without AccruOrRecOfCG are dropped here,
                                            // and the loop continues with the next one.
                                            state = 2;
                                            goto case 2;
                                        }
                                        current = var2_filter.Current;
                                        ++pos;
                                        return true;
                                    }
                                    else
                                    {
                                        state = 3;
                                        goto case 3;
                                    }
                                case 3:
                                    state = 0;
                                     // Releases seq726, and through it the ITR3 child enumerator.
                                     Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
                                    return false;
                            }
                        }
                    }
                    
                    
                    public object Current { get { return current; } }
                    public int Position { get { return pos; } }
                    public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null; }
                }
            }
            /// <summary>
            /// Innermost level of the second chain. It takes the first source item's ITR3 children
            /// and keeps those with any ScheduleCGFor23 child.
            /// </summary>
            private class seq726_filter : IEnumerable
            {
                private System.Collections.IEnumerable var1_filter_elements_qname;
                
                public seq726_filter(System.Collections.IEnumerable var1_filter_elements_qname)
                {
                    this.var1_filter_elements_qname = var1_filter_elements_qname;
                }
                public System.Collections.IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }
                private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private object current = null;
                    private int pos = 0;
                    private seq726_filter closure = null;
                    private System.Collections.IEnumerator var2_filter_elements_qname = null;
                    private int state = 1;
                    
                    public Enumerator(seq726_filter closure)
                    {
                        this.closure = closure;
                    }
                    public void Reset()
                    {
                        state = 0;
                        pos = 0;
                    }
                    public bool MoveNext()
                    {
                        while (true)
                        {
                             switch (state)
                            {
                                case 0:  return false;
                                case 1:
                                    state = 2;
                                    // Only the first item of the source sequence is read; the ITR3
                                    // lookup uses its own namespace, as in seq722_filter.
                                    var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                    goto case 2;
                                case 2:
                                    if(var2_filter_elements_qname.MoveNext())
                                    {
                                        state = 2;
                                        // Passes if at least one ScheduleCGFor23 child exists,
                                        // whichever position it is in.
                                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                        {
                                        }
                                        else
                                        {
                                            state = 2;
                                            goto case 2;
                                        }
                                        // Yields the ITR3 element itself, so the outer levels can
                                        // re-run the path from it.
                                        current = var2_filter_elements_qname.Current;
                                        ++pos;
                                        return true;
                                    }
                                    else
                                    {
                                        state = 3;
                                        goto case 3;
                                    }
                                case 3:
                                    state = 0;
                                     Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
                                    return false;
                            }
                        }
                    }
                    
                    
                    public object Current { get { return current; } }
                    public int Position { get { return pos; } }
                    /// <summary>
                    /// Releasing early is allowed, since the field is set to null right after it is
                    /// disposed.
                    /// </summary>
                    public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null; }
                }
            }
            /// <summary>
            /// Third three-item sequence, reading its number from the Up16Of3To31Of3 leaf;
            /// otherwise it works like seq723_seq_.
            /// </summary>
            private class seq727_seq_ : IEnumerable
            {
                private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                private Altova.Types.QName var2_create_qname;
                /// <summary>
                /// Starting node for the path walked by the third item.
                /// </summary>
                private Altova.Mapforce.IMFNode var3_current;
                
                public seq727_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
                {
                    this.var1_create_attribute_qname = var1_create_attribute_qname;
                    this.var2_create_qname = var2_create_qname;
                    this.var3_current = var3_current;
                }
                public System.Collections.IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }
                private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private object current = null;
                    private int pos = 0;
                    private seq727_seq_ closure = null;
                    private int state = 1;
                    
                    public Enumerator(seq727_seq_ closure)
                    {
                        this.closure = closure;
                    }
                    public void Reset()
                    {
                        state = 0;
                        pos = 0;
                    }
                    /// <summary>
                    /// Yields the stored node, then a new attribute with the value "n", then the
                    /// converted number. The fourth call returns false.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (true)
                        {
                             switch (state)
                            {
                                case 0:  return false;
                                case 1:
                                    state = 2;
                                    current = closure.var1_create_attribute_qname;
                                    ++pos;
                                    return true;
                                case 2:
                                    state = 3;
                                    // The second item is always a newly created attribute named by
                                    // var2_create_qname.
                                    current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                    ++pos;
                                    return true;
                                case 3:
                                    state = 0;
                                    // Follows the first ScheduleCGFor23, AccruOrRecOfCG,
                                    // Short-Term and DateRange down to the first Up16Of3To31Of3.
                                    // Its text goes through the same decimal–integer–ulong–double
                                    // chain, so the text produced holds a whole number.
                                    current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of3To31Of3","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                                    ++pos;
                                    return true;
                            }
                        }
                    }
                     public object Current { get { return current; } }
                     public int Position { get { return pos; } }
                     /// <summary>
                     /// No inner enumerator is held, so there is nothing to dispose.
                     /// </summary>
                     public void Dispose() { }
                }
            }
            private partial class seq728_seq_ : IEnumerable
            {
                /// <summary>
                /// Holds the values that seq728_seq_'s enumerator reads through its closure
                /// reference. They are set once in the constructor and never changed here.
                /// </summary>
                private Altova.Types.QName var1_create_qname;
                private Altova.Mapforce.IMFNode var2_create_element_qname;
                private Altova.Types.QName var3_create_qname;
                private Altova.Types.QName var4_create_qname;
                /// <summary>
                /// The nodes captured in var5 through var28 are kept exactly as the caller passed
                /// them in.
                /// </summary>
                private Altova.Mapforce.IMFNode var5_create_attribute_qname;
                private Altova.Mapforce.IMFNode var6_create_attribute_qname;
                private Altova.Mapforce.IMFNode var7_create_attribute_qname;
                private Altova.Mapforce.IMFNode var8_create_attribute_qname;
                private Altova.Mapforce.IMFNode var9_create_attribute_qname;
                private Altova.Mapforce.IMFNode var10_create_attribute_qname;
                private Altova.Mapforce.IMFNode var11_create_attribute_qname;
                private Altova.Mapforce.IMFNode var12_create_attribute_qname;
                private Altova.Mapforce.IMFNode var13_create_attribute_qname;
                private Altova.Mapforce.IMFNode var14_create_attribute_qname;
                private Altova.Mapforce.IMFNode var15_create_attribute_qname;
                private Altova.Mapforce.IMFNode var16_create_attribute_qname;
                private Altova.Mapforce.IMFNode var17_create_attribute_qname;
                private Altova.Mapforce.IMFNode var18_create_attribute_qname;
                private Altova.Mapforce.IMFNode var19_create_attribute_qname;
                private Altova.Mapforce.IMFNode var20_create_attribute_qname;
                private Altova.Mapforce.IMFNode var21_create_attribute_qname;
                private Altova.Mapforce.IMFNode var22_create_attribute_qname;
                private Altova.Mapforce.IMFNode var23_create_attribute_qname;
                private Altova.Mapforce.IMFNode var24_create_attribute_qname;
                private Altova.Mapforce.IMFNode var25_create_attribute_qname;
                private Altova.Mapforce.IMFNode var26_create_attribute_qname;
                private Altova.Mapforce.IMFNode var27_create_attribute_qname;
                private Altova.Mapforce.IMFNode var28_create_attribute_qname;
                /// <summary>
                /// The only field that holds a sequence rather than a single node or name. It is
                /// stored without being enumerated.
                /// </summary>
                private System.Collections.IEnumerable var29_filter_elements_qname;
                private Altova.Types.QName var30_create_qname;
                
                /// <summary>
                /// Only assigns the thirty arguments to their fields in order; nothing is
                /// evaluated, built or checked at construction time.
                /// </summary>
                public seq728_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, System.Collections.IEnumerable var29_filter_elements_qname, Altova.Types.QName var30_create_qname)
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
                    this.var13_create_attribute_qname = var13_create_attribute_qname;
                    this.var14_create_attribute_qname = var14_create_attribute_qname;
                    this.var15_create_attribute_qname = var15_create_attribute_qname;
                    this.var16_create_attribute_qname = var16_create_attribute_qname;
                    this.var17_create_attribute_qname = var17_create_attribute_qname;
                    this.var18_create_attribute_qname = var18_create_attribute_qname;
                    this.var19_create_attribute_qname = var19_create_attribute_qname;
                    this.var20_create_attribute_qname = var20_create_attribute_qname;
                    this.var21_create_attribute_qname = var21_create_attribute_qname;
                    this.var22_create_attribute_qname = var22_create_attribute_qname;
                    this.var23_create_attribute_qname = var23_create_attribute_qname;
                    this.var24_create_attribute_qname = var24_create_attribute_qname;
                    this.var25_create_attribute_qname = var25_create_attribute_qname;
                    this.var26_create_attribute_qname = var26_create_attribute_qname;
                    this.var27_create_attribute_qname = var27_create_attribute_qname;
                    this.var28_create_attribute_qname = var28_create_attribute_qname;
                    this.var29_filter_elements_qname = var29_filter_elements_qname;
                    this.var30_create_qname = var30_create_qname;
                }
                /// <summary>
                /// Gives every caller a new enumerator with its own state, sharing only the
                /// captured fields.
                /// </summary>
                public System.Collections.IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }
                private partial class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    /// <summary>
                    /// Last item yielded; stays null until an item has been produced.
                    /// </summary>
                    private object current = null;
                    private int pos = 0;
                    private seq728_seq_ closure = null;
                    /// <summary>
                    /// Starts at 1, like the other enumerators, and 0 means finished.
                    /// </summary>
                    private int state = 1;
                    
                    public Enumerator(seq728_seq_ closure)
                    {
                        this.closure = closure;
                    }
                    /// <summary>
                    /// Puts the enumerator into its finished state and zeroes the count rather than
                    /// starting the sequence over.
                    /// </summary>
                    public void Reset()
                    {
                        state = 0;
                        pos = 0;
                    }
                     public object Current { get { return current; } }
                     /// <summary>
                     /// Number of items yielded so far; it goes back to 0 after Reset.
                     /// </summary>
                     public int Position { get { return pos; } }
                }
            }
    }
}
