/*
 * Builds parts of an XML output tree on demand, through IEnumerable classes nested in
 * MappingMapToExcel_file_5, each with a state-machine Enumerator that yields one item per MoveNext
 * call. The seq743_seq_ to seq751_seq_ sequences yield two stored attribute nodes and then a fixed
 * string literal, three items in all. seq752_join runs ten filter stages in a row over one shared
 * input. For each node a stage yields, it builds one element from a shared QName and a content
 * sequence. seq753_filter, the first stage's filter, keeps the ITR5 elements under the first input
 * item that have a ScheduleOS child. Each stage's inner enumerator is disposed when that stage
 * ends, and any still open is disposed in Dispose.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data.OleDb;
using Altova.Types;

namespace XmlToDataSet
{
	/// <summary>
	/// MapForce C# Code wrapper
	/// </summary>
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{

                private partial class seq743_seq_ : IEnumerable
                {
private partial class Enumerator : Altova.Mapforce.IMFEnumerator
{
	/// <summary>
	/// Each call emits one item and moves the state on. State 1 gives the first attribute node,
	/// state 2 the second, and state 3 the literal "InterestGross", then sets state to 0. A fourth
	/// call therefore returns false, so a full walk yields three items and leaves Position at 3.
	/// </summary>
	public bool MoveNext()	{
		while (state != 0)	{
			switch (state)	{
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
				current = (object) "InterestGross"; // String literal evaluation
				pos++;
				return true;
			}
		}
		// Reached only when state is 0 on entry, so every call after the third returns false and
		// leaves current unchanged.
		return false;
	}

	/// <summary>
	/// Nothing to release, because this enumerator opens no inner enumerators.
	/// </summary>
	public void Dispose()
	{
	}
}
                }
                /// <summary>
                /// Three-item sequence of the two attribute nodes and then
                /// "RentFromMachPlantBldgs". Each GetEnumerator call starts a fresh walk over the
                /// same stored nodes.
                /// </summary>
                private class seq744_seq_ : IEnumerable
                {
                    /// <summary>
                    /// First item yielded. It is returned as stored, so a null node is yielded as a
                    /// null item rather than skipped.
                    /// </summary>
                    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
                    public seq744_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
                    {
                        this.var1_create_attribute_qname = var1_create_attribute_qname;
                        this.var2_create_attribute_qname = var2_create_attribute_qname;
                    }
                    public IEnumerator GetEnumerator()
                    {
				// A new Enumerator per call, so separate walks over this sequence keep separate
				// state and position.
				return new Enumerator(this);
	                    
                    }
private class Enumerator : Altova.Mapforce.IMFEnumerator
{
	/// <summary>
	/// Holds the item set by the last successful MoveNext, and is null before the first call.
	/// </summary>
	private object current;
	/// <summary>
	/// Count of items yielded so far, exposed through Position. It reaches 3 after a full walk.
	/// </summary>
	private int pos = 0;
	/// <summary>
	/// 1 means nothing has been yielded yet. 0 means finished, which makes the MoveNext loop skip
	/// entirely.
	/// </summary>
	int state = 1;
	/// <summary>
	/// Owning sequence. Its two nodes are read from it at the step that yields them.
	/// </summary>
	private seq744_seq_ closure;
	
	public Enumerator(seq744_seq_ closure)	{
		this.closure = closure;
	}

	public void Reset()	{
		state = 0;
		pos = 0;
	}

	public int Position	{
		get { return pos; }
	}
	
	public object Current	{
		get	{
			return current;
		}
	}
	/// <summary>
	/// Same three-step walk as the other sequences: the first node, the second node, then the
	/// literal, after which state 0 ends the sequence.
	/// </summary>
	public bool MoveNext()	{
		while (state != 0)	{
			switch (state)	{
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
				// The third and last item is a plain string cast to object, so Current yields
				// nodes and a string within one sequence.
				current = (object) "RentFromMachPlantBldgs"; // String literal evaluation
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
                /// Yields the two attribute nodes, then "OthersGross", with the same three-step
                /// enumerator as the neighbouring sequences.
                /// </summary>
                private class seq745_seq_ : IEnumerable
                {
                    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
                    public seq745_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
	private int pos = 0;
	int state = 1;
	private seq745_seq_ closure;
	
	public Enumerator(seq745_seq_ closure)	{
		this.closure = closure;
	}

	public void Reset()	{
		state = 0;
		pos = 0;
	}

	public int Position	{
		get { return pos; }
	}
	
	public object Current	{
		get	{
			return current;
		}
	}
	public bool MoveNext()	{
		while (state != 0)	{
			switch (state)	{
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
				current = (object) "OthersGross"; // String literal evaluation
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
                /// Yields the two attribute nodes, then "Expenses".
                /// </summary>
                private class seq746_seq_ : IEnumerable
                {
                    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
                    public seq746_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
	private int pos = 0;
	int state = 1;
	private seq746_seq_ closure;
	
	public Enumerator(seq746_seq_ closure)	{
		this.closure = closure;
	}

	public void Reset()	{
		state = 0;
		pos = 0;
	}

	public int Position	{
		get { return pos; }
	}
	
	public object Current	{
		get	{
			return current;
		}
	}
	public bool MoveNext()	{
		while (state != 0)	{
			switch (state)	{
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
				current = (object) "Expenses"; // String literal evaluation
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
                /// Yields the two attribute nodes, then "Depreciation".
                /// </summary>
                private class seq747_seq_ : IEnumerable
                {
                    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
                    public seq747_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
	private int pos = 0;
	int state = 1;
	private seq747_seq_ closure;
	
	public Enumerator(seq747_seq_ closure)	{
		this.closure = closure;
	}

	public void Reset()	{
		state = 0;
		pos = 0;
	}

	public int Position	{
		get { return pos; }
	}
	
	public object Current	{
		get	{
			return current;
		}
	}
	public bool MoveNext()	{
		while (state != 0)	{
			switch (state)	{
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
				current = (object) "Depreciation"; // String literal evaluation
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
                /// Yields the two attribute nodes, then "WinLottRacePuzz".
                /// </summary>
                private class seq748_seq_ : IEnumerable
                {
                    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
                    public seq748_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
	private int pos = 0;
	int state = 1;
	private seq748_seq_ closure;
	
	public Enumerator(seq748_seq_ closure)	{
		this.closure = closure;
	}

	public void Reset()	{
		state = 0;
		pos = 0;
	}

	public int Position	{
		get { return pos; }
	}
	
	public object Current	{
		get	{
			return current;
		}
	}
	public bool MoveNext()	{
		while (state != 0)	{
			switch (state)	{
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
				current = (object) "WinLottRacePuzz"; // String literal evaluation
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
                /// Yields the two attribute nodes, then "Receipts".
                /// </summary>
                private class seq749_seq_ : IEnumerable
                {
                    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
                    public seq749_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
	private int pos = 0;
	int state = 1;
	private seq749_seq_ closure;
	
	public Enumerator(seq749_seq_ closure)	{
		this.closure = closure;
	}

	public void Reset()	{
		state = 0;
		pos = 0;
	}

	public int Position	{
		get { return pos; }
	}
	
	public object Current	{
		get	{
			return current;
		}
	}
	public bool MoveNext()	{
		while (state != 0)	{
			switch (state)	{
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
				current = (object) "Receipts"; // String literal evaluation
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
                /// Yields the two attribute nodes, then "DeductSec57".
                /// </summary>
                private class seq750_seq_ : IEnumerable
                {
                    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
                    public seq750_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
	private int pos = 0;
	int state = 1;
	private seq750_seq_ closure;
	
	public Enumerator(seq750_seq_ closure)	{
		this.closure = closure;
	}

	public void Reset()	{
		state = 0;
		pos = 0;
	}

	public int Position	{
		get { return pos; }
	}
	
	public object Current	{
		get	{
			return current;
		}
	}
	public bool MoveNext()	{
		while (state != 0)	{
			switch (state)	{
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
				current = (object) "DeductSec57"; // String literal evaluation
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
                /// Yields the two attribute nodes, then "IncChargeable".
                /// </summary>
                private class seq751_seq_ : IEnumerable
                {
                    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
                    public seq751_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
	private int pos = 0;
	int state = 1;
	private seq751_seq_ closure;
	
	public Enumerator(seq751_seq_ closure)	{
		this.closure = closure;
	}

	public void Reset()	{
		state = 0;
		pos = 0;
	}

	public int Position	{
		get { return pos; }
	}
	
	public object Current	{
		get	{
			return current;
		}
	}
	public bool MoveNext()	{
		while (state != 0)	{
			switch (state)	{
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
				current = (object) "IncChargeable"; // String literal evaluation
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
                /// Concatenates the output of ten filter stages over the same input. Each node a
                /// stage yields becomes one element named var3_create_qname. That element's content
                /// sequence combines the stage's own attribute node, the shared var5_create_qname
                /// and the node itself.
                /// </summary>
                private class seq752_join : IEnumerable
                {
                    /// <summary>
                    /// Shared input of every stage. It is handed to Exists and to a new filter in
                    /// each of the ten stages, so it is read many times during one walk.
                    /// </summary>
                    private IEnumerable var1_filter_elements_qname;
                    /// <summary>
                    /// QName of every element this sequence produces, in all ten stages.
                    /// </summary>
                    private Altova.Types.QName var3_create_qname;
                    /// <summary>
                    /// Attribute node for the first stage only. var7 to var23 serve the following
                    /// nine stages in order.
                    /// </summary>
                    private Altova.Mapforce.IMFNode var4_create_attribute_qname;
                    /// <summary>
                    /// Passed unchanged into the content sequence of every stage.
                    /// </summary>
                    private Altova.Types.QName var5_create_qname;
                    private Altova.Mapforce.IMFNode var7_create_attribute_qname;
                    private Altova.Mapforce.IMFNode var9_create_attribute_qname;
                    private Altova.Mapforce.IMFNode var11_create_attribute_qname;
                    private Altova.Mapforce.IMFNode var13_create_attribute_qname;
                    private Altova.Mapforce.IMFNode var15_create_attribute_qname;
                    private Altova.Mapforce.IMFNode var17_create_attribute_qname;
                    private Altova.Mapforce.IMFNode var19_create_attribute_qname;
                    private Altova.Mapforce.IMFNode var21_create_attribute_qname;
                    private Altova.Mapforce.IMFNode var23_create_attribute_qname;
                    /// <summary>
                    /// Stores the references only; no stage runs until MoveNext is first called.
                    /// </summary>
                    public seq752_join(IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname)
                    {
                        this.var1_filter_elements_qname = var1_filter_elements_qname;
                        this.var3_create_qname = var3_create_qname;
                        this.var4_create_attribute_qname = var4_create_attribute_qname;
                        this.var5_create_qname = var5_create_qname;
                        this.var7_create_attribute_qname = var7_create_attribute_qname;
                        this.var9_create_attribute_qname = var9_create_attribute_qname;
                        this.var11_create_attribute_qname = var11_create_attribute_qname;
                        this.var13_create_attribute_qname = var13_create_attribute_qname;
                        this.var15_create_attribute_qname = var15_create_attribute_qname;
                        this.var17_create_attribute_qname = var17_create_attribute_qname;
                        this.var19_create_attribute_qname = var19_create_attribute_qname;
                        this.var21_create_attribute_qname = var21_create_attribute_qname;
                        this.var23_create_attribute_qname = var23_create_attribute_qname;
                    }
                    public IEnumerator GetEnumerator()
                    {
				return new Enumerator(this);
	                    
                    }
private class Enumerator : Altova.Mapforce.IMFEnumerator
{
	private object current;
	private int pos = 0;
	int state = 1;
	private seq752_join closure;
	
	public Enumerator(seq752_join closure)	{
		this.closure = closure;
	}
	/// <summary>
	/// One inner enumerator per stage. Each is set only while its stage runs and is nulled when the
	/// stage ends, so at most one is open at a time.
	/// </summary>
	IEnumerator var2_filter;
	IEnumerator var6_filter;
	IEnumerator var8_filter;
	IEnumerator var10_filter;
	IEnumerator var12_filter;
	IEnumerator var14_filter;
	IEnumerator var16_filter;
	IEnumerator var18_filter;
	IEnumerator var20_filter;
	IEnumerator var22_filter;

	public void Reset()	{
		state = 0;
		pos = 0;
	}

	public int Position	{
		get { return pos; }
	}
	
	public object Current	{
		get	{
			return current;
		}
	}
	/// <summary>
	/// States come in groups of three per stage. The opening state (1, 6, 11 … 46) tests the input
	/// and opens the filter. The loop state (3, 8, 13 … 48) yields one element per filtered node.
	/// The closing state (4, 9, 14 … 49) disposes the filter and falls into the next stage. For
	/// example, if the first filter yields two nodes, calls 1 and 2 return elements from state 3,
	/// and call 3 disposes it and runs on into state 6.
	/// </summary>
	public bool MoveNext()	{
		while (state != 0)	{
			switch (state)	{
			case 1:
				// The Exists test is on the unfiltered input. A non-empty input can still give a
				// filter with no matches, and state 3 then moves on at once without yielding.
				state = 3;
				if( ! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )
				{
					state = 6; // No filter results
					goto case 6;
				}
				// seq753_filter narrows the input for this stage. Each later stage opens its own
				// filter class in the same way.
				var2_filter = new seq753_filter(closure.var1_filter_elements_qname).GetEnumerator();
				goto case 3;
			case 3:
				// Re-entered on each later call; keeping state at 3 makes the next MoveNext resume
				// this same filter.
				state = 3;
				if ( ! var2_filter.MoveNext() )
					state = 4;
				else
				{
					// The element's content is a seq754_seq_ built from this stage's attribute
					// node, the shared QName and the matched node.
					current = Altova.Functions.Core.CreateElement(
						closure.var3_create_qname
						, (IEnumerable)
						new seq754_seq_(closure.var4_create_attribute_qname,
						closure.var5_create_qname, (Altova.Mapforce.IMFNode) var2_filter.Current)
					);
					pos++;
					return true;
				}
				goto case 4;
			case 4:
				// The state moves past this stage before disposal so it is never revisited. The
				// enumerator is then nulled so Dispose does not touch it again.
				state = 6;
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				goto case 6;
			case 6:
				state = 8;
				if( ! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )
				{
					state = 11; // No filter results
					goto case 11;
				}
				var6_filter = new seq755_filter(closure.var1_filter_elements_qname).GetEnumerator();
				goto case 8;
			case 8:
				state = 8;
				if ( ! var6_filter.MoveNext() )
					state = 9;
				else
				{
					current = Altova.Functions.Core.CreateElement(
						closure.var3_create_qname
						, (IEnumerable)
						new seq756_seq_(closure.var7_create_attribute_qname,
						closure.var5_create_qname, (Altova.Mapforce.IMFNode) var6_filter.Current)
					);
					pos++;
					return true;
				}
				goto case 9;
			case 9:
				state = 11;
				Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
				var6_filter = null;
				goto case 11;
			case 11:
				state = 13;
				if( ! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )
				{
					state = 16; // No filter results
					goto case 16;
				}
				var8_filter = new seq757_filter(closure.var1_filter_elements_qname).GetEnumerator();
				goto case 13;
			case 13:
				state = 13;
				if ( ! var8_filter.MoveNext() )
					state = 14;
				else
				{
					current = Altova.Functions.Core.CreateElement(
						closure.var3_create_qname
						, (IEnumerable)
						new seq758_seq_(closure.var9_create_attribute_qname,
						closure.var5_create_qname, (Altova.Mapforce.IMFNode) var8_filter.Current)
					);
					pos++;
					return true;
				}
				goto case 14;
			case 14:
				state = 16;
				Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
				var8_filter = null;
				goto case 16;
			case 16:
				state = 18;
				if( ! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )
				{
					state = 21; // No filter results
					goto case 21;
				}
				var10_filter = new seq759_filter(closure.var1_filter_elements_qname).GetEnumerator();
				goto case 18;
			case 18:
				state = 18;
				if ( ! var10_filter.MoveNext() )
					state = 19;
				else
				{
					current = Altova.Functions.Core.CreateElement(
						closure.var3_create_qname
						, (IEnumerable)
						new seq760_seq_(closure.var11_create_attribute_qname,
						closure.var5_create_qname, (Altova.Mapforce.IMFNode) var10_filter.Current)
					);
					pos++;
					return true;
				}
				goto case 19;
			case 19:
				state = 21;
				Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
				var10_filter = null;
				goto case 21;
			case 21:
				state = 23;
				if( ! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )
				{
					state = 26; // No filter results
					goto case 26;
				}
				var12_filter = new seq761_filter(closure.var1_filter_elements_qname).GetEnumerator();
				goto case 23;
			case 23:
				state = 23;
				if ( ! var12_filter.MoveNext() )
					state = 24;
				else
				{
					current = Altova.Functions.Core.CreateElement(
						closure.var3_create_qname
						, (IEnumerable)
						new seq762_seq_(closure.var13_create_attribute_qname,
						closure.var5_create_qname, (Altova.Mapforce.IMFNode) var12_filter.Current)
					);
					pos++;
					return true;
				}
				goto case 24;
			case 24:
				state = 26;
				Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
				var12_filter = null;
				goto case 26;
			case 26:
				state = 28;
				if( ! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )
				{
					state = 31; // No filter results
					goto case 31;
				}
				var14_filter = new seq763_filter(closure.var1_filter_elements_qname).GetEnumerator();
				goto case 28;
			case 28:
				state = 28;
				if ( ! var14_filter.MoveNext() )
					state = 29;
				else
				{
					current = Altova.Functions.Core.CreateElement(
						closure.var3_create_qname
						, (IEnumerable)
						new seq764_seq_(closure.var15_create_attribute_qname,
						closure.var5_create_qname, (Altova.Mapforce.IMFNode) var14_filter.Current)
					);
					pos++;
					return true;
				}
				goto case 29;
			case 29:
				state = 31;
				Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
				var14_filter = null;
				goto case 31;
			case 31:
				state = 33;
				if( ! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )
				{
					state = 36; // No filter results
					goto case 36;
				}
				var16_filter = new seq765_filter(closure.var1_filter_elements_qname).GetEnumerator();
				goto case 33;
			case 33:
				state = 33;
				if ( ! var16_filter.MoveNext() )
					state = 34;
				else
				{
					current = Altova.Functions.Core.CreateElement(
						closure.var3_create_qname
						, (IEnumerable)
						new seq766_seq_(closure.var17_create_attribute_qname,
						closure.var5_create_qname, (Altova.Mapforce.IMFNode) var16_filter.Current)
					);
					pos++;
					return true;
				}
				goto case 34;
			case 34:
				state = 36;
				Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
				var16_filter = null;
				goto case 36;
			case 36:
				state = 38;
				if( ! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )
				{
					state = 41; // No filter results
					goto case 41;
				}
				var18_filter = new seq767_filter(closure.var1_filter_elements_qname).GetEnumerator();
				goto case 38;
			case 38:
				state = 38;
				if ( ! var18_filter.MoveNext() )
					state = 39;
				else
				{
					current = Altova.Functions.Core.CreateElement(
						closure.var3_create_qname
						, (IEnumerable)
						new seq769_seq_(closure.var19_create_attribute_qname,
						closure.var5_create_qname, (Altova.Mapforce.IMFNode) var18_filter.Current)
					);
					pos++;
					return true;
				}
				goto case 39;
			case 39:
				state = 41;
				Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
				var18_filter = null;
				goto case 41;
			case 41:
				state = 43;
				if( ! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )
				{
					state = 46; // No filter results
					goto case 46;
				}
				var20_filter = new seq770_filter(closure.var1_filter_elements_qname).GetEnumerator();
				goto case 43;
			case 43:
				state = 43;
				if ( ! var20_filter.MoveNext() )
					state = 44;
				else
				{
					current = Altova.Functions.Core.CreateElement(
						closure.var3_create_qname
						, (IEnumerable)
						new seq772_seq_(closure.var21_create_attribute_qname,
						closure.var5_create_qname, (Altova.Mapforce.IMFNode) var20_filter.Current)
					);
					pos++;
					return true;
				}
				goto case 44;
			case 44:
				state = 46;
				Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
				var20_filter = null;
				goto case 46;
			case 46:
				state = 48;
				if( ! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )
				{
					// The last stage has no stage after it, so an empty input ends the whole
					// sequence here with state 0.
					state = 0;
					return false; // No filter results
				}
				var22_filter = new seq773_filter(closure.var1_filter_elements_qname).GetEnumerator();
				goto case 48;
			case 48:
				state = 48;
				if ( ! var22_filter.MoveNext() )
					state = 49;
				else
				{
					current = Altova.Functions.Core.CreateElement(
						closure.var3_create_qname
						, (IEnumerable)
						new seq774_seq_(closure.var23_create_attribute_qname,
						closure.var5_create_qname, (Altova.Mapforce.IMFNode) var22_filter.Current)
					);
					pos++;
					return true;
				}
				goto case 49;
			case 49:
				// Final state. Once the last filter is disposed, every later call returns false.
				state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
				var22_filter = null;
				return false;
			}
		}
		// Reached only when state is already 0 on entry.
		return false;
	}

	/// <summary>
	/// Releases every stage enumerator field. Fields of stages that finished were already nulled,
	/// so only a stage left open by an abandoned walk still holds one.
	/// </summary>
	public void Dispose()
	{
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			var2_filter = null;
			Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
			var6_filter = null;
			Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
			var8_filter = null;
			Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
			var10_filter = null;
			Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
			var12_filter = null;
			Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
			var14_filter = null;
			Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
			var16_filter = null;
			Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
			var18_filter = null;
			Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
			var20_filter = null;
			Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
			var22_filter = null;
	}
}
                }
                private partial class seq753_filter : IEnumerable
                {
                    /// <summary>
                    /// Input searched by this filter. Only its first item is used, through First.
                    /// </summary>
                    private IEnumerable var1_filter_elements_qname;
                    public seq753_filter(IEnumerable var1_filter_elements_qname)
                    {
                        this.var1_filter_elements_qname = var1_filter_elements_qname;
                    }
                    public IEnumerator GetEnumerator()
                    {
				return new Enumerator(this);
	                    
                    }
private partial class Enumerator : Altova.Mapforce.IMFEnumerator
{
	private object current;
	private int pos = 0;
	int state = 1;
	private seq753_filter closure;
	
	public Enumerator(seq753_filter closure)	{
		this.closure = closure;
	}
	/// <summary>
	/// Enumerator over the ITR5 elements found under the first input item. It is open from state 1
	/// until state 3 disposes it.
	/// </summary>
	IEnumerator var2_filter_elements_qname;

	public void Reset()	{
		state = 0;
		pos = 0;
	}

	public int Position	{
		get { return pos; }
	}
	
	public object Current	{
		get	{
			return current;
		}
	}
	/// <summary>
	/// State 1 opens the search under the first input item, once. State 2 scans ahead, skipping
	/// ITR5 elements without a ScheduleOS child, and yields the first that has one. State 3
	/// disposes the search and ends. For example, with ITR5 elements A (no ScheduleOS), B and C
	/// (each with one), the calls return B, then C, then false.
	/// </summary>
	public bool MoveNext()	{
		while (state != 0)	{
			switch (state)	{
			case 1:
				state = 2;
				// The element name and its namespace are both fixed here. The first input item is
				// cast to a node before the search.
				var2_filter_elements_qname  = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				goto case 2;
			case 2:
				// Loops until a match or the end, so one MoveNext may pass many non-matching
				// elements but yields at most one.
				while ( true )
				{
					state = 2;
					if ( ! var2_filter_elements_qname.MoveNext() ) // last iteration unsuccessful
					{
						state = 3; // Next Iteration could not be fetched; needed for skipping iterations
						goto case 3;
					}
					// Only tests that a ScheduleOS child exists. The item yielded is the ITR5
					// element itself, not that child.
					if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) )
						break; // stop scanning ahead
					state = 2; // not cached, get ready to fetch next iteration
				}
				// The matched position stays in the inner enumerator, so the next call resumes
				// scanning just after it.
				current = var2_filter_elements_qname.Current;
				pos++;
				return true;
			case 3:
				state = 0;
				// Nulled after disposal, so the finished search is not kept by this enumerator.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
				return false; // end of loop reached
			}
		}
		return false;
	}
}
                }
        }
}
