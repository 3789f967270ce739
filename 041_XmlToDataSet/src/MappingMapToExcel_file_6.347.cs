/*
 * Lazily builds XML node sequences for a table-like block of output: one header element of column
 * labels, then one element per record taken from the input document. Each nested class stores its
 * constructor arguments and has an enumerator that runs a numbered state machine, giving one item
 * per MoveNext call. seq3931_join drives the block. It yields a ForeignInstitution attribute, a
 * passed-in element and a header built from seq3932_seq_. Then it yields one record element from
 * seq3938_seq_ for each DetailsOfAccntsHvngSigningAuth element under ScheduleFA in the ITR6 nodes
 * chosen by seq3937_filter. Nothing is read or created until a consumer enumerates.
 */
using System.Collections;
using System.Xml.Schema;
using System.Security.Cryptography.X509Certificates;
using System.Resources;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		/// <summary>
		/// Lazy three-item sequence: the two stored attribute nodes, then the text of the first
		/// NatureOfAsset child of the stored current node. It has the same shape as the record
		/// cells built by seq3939_seq_ and seq3940_seq_.
		/// </summary>
		private class seq3929_seq_ : IEnumerable
		{
			/// <summary>
			/// Only stores the references; no node is touched until enumeration starts.
			/// </summary>
			public seq3929_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		    /// <summary>
		    /// State machine used by every sequence class in this file. State 1 is the start, each
		    /// numbered state yields one item and names the next, and state 0 means finished.
		    /// </summary>
		    private class Enumerator : IMFEnumerator
		    {
		       	/// <summary>
		       	/// Starting at state 1 makes the first MoveNext yield the first item; state 0 here
		       	/// would make the sequence empty.
		       	/// </summary>
		       	public Enumerator(seq3929_seq_ closure)
                {
                    m_state = 1;
                    m_closure = closure;
                }

		        /// <summary>
		        /// Setting state 0 does not rewind. After Reset, the while loop in MoveNext is
		        /// skipped and MoveNext returns false at once.
		        /// </summary>
		        public void Reset()
		        {
                    m_state = 0;
                    pos = 0;
		        }
		        
		        /// <summary>
		        /// Counts the items yielded so far, because each yielding case increments pos.
		        /// After the third item it reads 3.
		        /// </summary>
		        public int Position { get { return pos; } }		        

		        public object Current => m_current;

		        /// <summary>
		        /// Each case returns true after one item, so the loop runs once per call here. The
		        /// loop is needed only by the join and filter enumerators below, whose states can
		        /// move without yielding.
		        /// </summary>
		        public bool MoveNext()
		        {
                    while (m_state != 0)
			        {
                         switch (m_state)
					     {
					         case 1:
					         {
						         m_state = 2;
						         // First item: the first stored attribute node, handed on as is.
						         m_current = m_closure.var1_create_attribute_qname;
						         pos++;
						         return true;
					         }
					         case 2:
					         {
						         m_state = 3;
						         // Second item: the second stored attribute node, placed after the
						         // first so they keep this order inside the created element.
						         m_current = m_closure.var2_create_attribute_qname;
						         pos++;
						         return true;
					         }
					         case 3:
					         {
						         m_state = 0;
						         // Last item, and state 0 ends the sequence. The value is the
						         // string form of the first NatureOfAsset element child of the
						         // current node in the Corpmaster namespace, so only the first
						         // match is used when there are several.
						         m_current = CoreTypes.NodeToString( (IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "NatureOfAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), m_closure.var3_current ) ) );
						         pos++;
						         return true;
					         }

				         }
			        }
			        return false;
		        }

				public void Dispose()
				{
				}
		        
		        private object m_current;
		        private seq3929_seq_ m_closure;
		        /// <summary>
		        /// Index of the next case to run; 0 is the terminal state checked by the while
		        /// loop.
		        /// </summary>
		        private int m_state;
		        private int pos;
            }
            
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
        }
		/// <summary>
		/// Three-item sequence: a stored attribute node, a new attribute named by var2_create_qname
		/// with the value "n", and the TotalInvestment text of the current node after a chain of
		/// numeric conversions.
		/// </summary>
		private class seq3930_seq_ : IEnumerable
		{
			public seq3930_seq_( IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		    private class Enumerator : IMFEnumerator
		    {
		       	public Enumerator(seq3930_seq_ closure)
                {
                    m_state = 1;
                    m_closure = closure;
                }

		        public void Reset()
		        {
                    m_state = 0;
                    pos = 0;
		        }
		        
		        public int Position { get { return pos; } }		        

		        public object Current => m_current;

		        public bool MoveNext()
		        {
                    while (m_state != 0)
			        {
                         switch (m_state)
					     {
					         case 1:
					         {
						         m_state = 2;
						         m_current = m_closure.var1_create_attribute_qname;
						         pos++;
						         return true;
					         }
					         case 2:
					         {
						         m_state = 3;
						         // The attribute is created anew on every enumeration rather than
						         // stored, so each consumer gets its own node with the literal
						         // value "n".
						         m_current = Core.CreateAttribute( m_closure.var2_create_qname, Core.Box( "n" ) );
						         pos++;
						         return true;
					         }
					         case 3:
					         {
						         m_state = 0;
						         // Reads the first TotalInvestment child as text, parses it as a
						         // decimal, then passes it through integer and unsigned-long
						         // conversions before it becomes a double and then a string. Any
						         // fractional part or negative value is decided by those
						         // conversions, not kept from the parsed decimal. If the text does
						         // not parse, the result depends on ParseDecimal.
						         m_current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( (IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "TotalInvestment", "http://incometaxindiaefiling.gov.in/Corpmaster"), m_closure.var3_current ) ) ) ) ) ) ) ) );
						         pos++;
						         return true;
					         }

				         }
			        }
			        return false;
		        }

				public void Dispose()
				{
				}
		        
		        private object m_current;
		        private seq3930_seq_ m_closure;
		        private int m_state;
		        private int pos;
            }
            
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;
        }
		/// <summary>
		/// Produces the whole block. First a ForeignInstitution attribute, then the passed-in
		/// element, then a header element. After that comes one record element per
		/// DetailsOfAccntsHvngSigningAuth element, found under the first ScheduleFA of each ITR6
		/// node that seq3937_filter yields from var10_filter_elements_qname.
		/// </summary>
		private class seq3931_join : IEnumerable
		{
			/// <summary>
			/// var1 names the leading attribute and var3 names the header and record elements. var4
			/// names the cells, and var5 to var9 are attribute nodes reused in every cell. var10 is
			/// the source node sequence that is filtered later.
			/// </summary>
			public seq3931_join( QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IEnumerable var10_filter_elements_qname )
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
				this.var10_filter_elements_qname = var10_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		    private class Enumerator : IMFEnumerator
		    {
		       	public Enumerator(seq3931_join closure)
                {
                    m_state = 1;
                    m_closure = closure;
                }

		        public void Reset()
		        {
                    m_state = 0;
                    pos = 0;
		        }
		        
		        public int Position { get { return pos; } }		        

		        public object Current => m_current;

		        public bool MoveNext()
		        {
                    while (m_state != 0)
			        {
                         switch (m_state)
					     {
					         case 1:
					         {
						         m_state = 2;
						         // Built fresh on each enumeration with var1_create_qname as its
						         // name and ForeignInstitution as its value.
						         m_current = Core.CreateAttribute( m_closure.var1_create_qname, Core.Box( "ForeignInstitution" ) );
						         pos++;
						         return true;
					         }
					         case 2:
					         {
						         m_state = 3;
						         // The passed-in element is yielded unchanged as the second item.
						         m_current = m_closure.var2_create_element_qname;
						         pos++;
						         return true;
					         }
					         case 3:
					         {
						         m_state = 4;
						         // The header element is always yielded, even when the input has
						         // no records. Its children come from seq3932_seq_, which gets the
						         // cell name and the five shared attribute nodes in their stored
						         // order.
						         m_current = Core.CreateElement( m_closure.var3_create_qname, new seq3932_seq_( m_closure.var4_create_qname, m_closure.var5_create_attribute_qname, m_closure.var6_create_attribute_qname, m_closure.var7_create_attribute_qname, m_closure.var8_create_attribute_qname, m_closure.var9_create_attribute_qname ) );
						         pos++;
						         return true;
					         }
					         case 4:
					         {
						         // State 6 is set first so the break leads to the outer-loop
						         // state. When the source has no items, the sequence ends after
						         // the header, and no filter enumerator is created, so Dispose has
						         // nothing to release.
						         m_state = 6;
						         if ( !Core.Exists( m_closure.var10_filter_elements_qname ) )
						         {
							         m_state = 0;
							         return false;
						         }
						         // The filter enumerator stays alive across MoveNext calls. It is
						         // the outer loop over matching ITR6 nodes.
						         var11_filter = new seq3937_filter( m_closure.var10_filter_elements_qname ).GetEnumerator();

					         }
					         break;
					         case 6:
					         {
						         // On success the next state is 8, the inner loop over the
						         // accounts of this ITR6 node. Exhausting the outer loop goes to 7
						         // instead, which ends the whole sequence.
						         m_state = 8;
						         if ( !var11_filter.MoveNext() )
						         {
							         m_state = 7;
							         continue;
						         };
						         // Takes the first ScheduleFA child of the current ITR6 node and
						         // enumerates its DetailsOfAccntsHvngSigningAuth children. A
						         // second ScheduleFA under the same node is not visited.
						         var12_filter_elements_qname = Core.FilterElements( Core.CreateQName( "DetailsOfAccntsHvngSigningAuth", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "ScheduleFA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var11_filter.Current ) ) ).GetEnumerator();

					         }
					         break;
					         case 7:
					         {
						         // The outer loop is done: release the filter enumerator and clear
						         // the field so a later Dispose does not release it twice.
						         m_state = 0;
						         MFEnumerator.Dispose( var11_filter );
						         var11_filter = null;
						         return false;
					         }
					         case 8:
					         {
						         // State stays 8 so each call yields the next account of the same
						         // ITR6 node. When the inner enumerator runs out, state 9 releases
						         // it and returns to the outer loop.
						         m_state = 8;
						         if ( !var12_filter_elements_qname.MoveNext() )
						         {
							         m_state = 9;
							         continue;
						         };
						         // One record per account. seq3938_seq_ receives the shared nodes
						         // as (var6, var5) rather than (var5, var6), and the remaining
						         // nodes as var7 to var9. In each record cell the column node
						         // therefore comes before the node shared by all cells, which is
						         // the reverse of the header cells. Keep these positions if
						         // attribute order matters.
						         m_current = Core.CreateElement( m_closure.var3_create_qname, new seq3938_seq_( m_closure.var4_create_qname, m_closure.var6_create_attribute_qname, m_closure.var5_create_attribute_qname, (IMFNode) var12_filter_elements_qname.Current, m_closure.var7_create_attribute_qname, m_closure.var8_create_attribute_qname, m_closure.var9_create_attribute_qname ) );

						         pos++;
						         return true;
					         }
					         case 9:
					         {
						         // After releasing the exhausted inner enumerator, go back to
						         // state 6 to advance to the next ITR6 node. With two matching
						         // nodes holding 3 and 0 accounts, this yields 3 records and then
						         // ends.
						         m_state = 6;
						         MFEnumerator.Dispose( var12_filter_elements_qname );
						         var12_filter_elements_qname = null;

					         }
					         break;

				         }
			        }
			        // Reached only when the state is already 0, for example after Reset or after
			        // the sequence has ended.
			        return false;
		        }

				/// <summary>
				/// Releases the inner enumerator before the outer one and nulls both. This lets a
				/// consumer stop early without leaving nested enumerators open, and makes a second
				/// Dispose call harmless.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var12_filter_elements_qname );
					var12_filter_elements_qname = null;
					MFEnumerator.Dispose( var11_filter );
					var11_filter = null;
				}
		        
		        private object m_current;
		        private seq3931_join m_closure;
		        private int m_state;
		        private int pos;
		        /// <summary>
		        /// Outer enumerator over the ITR6 nodes that have ScheduleFA; it is null before
		        /// state 4 runs and after state 7 or Dispose.
		        /// </summary>
		        private IEnumerator var11_filter;
		        /// <summary>
		        /// Inner enumerator over the accounts of the current ITR6 node; it is replaced for
		        /// each outer item and nulled in state 9.
		        /// </summary>
		        private IEnumerator var12_filter_elements_qname;
            }
            
            private QName var1_create_qname;
            private IMFNode var2_create_element_qname;
            private QName var3_create_qname;
            private QName var4_create_qname;
            private IMFNode var5_create_attribute_qname;
            private IMFNode var6_create_attribute_qname;
            private IMFNode var7_create_attribute_qname;
            private IMFNode var8_create_attribute_qname;
            private IMFNode var9_create_attribute_qname;
            private IEnumerable var10_filter_elements_qname;
        }
		/// <summary>
		/// Header content: four cell elements, all named var1_create_qname. Each holds the shared
		/// node var2, one column node from var3 to var6, and a fixed label.
		/// </summary>
		private class seq3932_seq_ : IEnumerable
		{
			public seq3932_seq_( QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname )
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		    private class Enumerator : IMFEnumerator
		    {
		       	public Enumerator(seq3932_seq_ closure)
                {
                    m_state = 1;
                    m_closure = closure;
                }

		        public void Reset()
		        {
                    m_state = 0;
                    pos = 0;
		        }
		        
		        public int Position { get { return pos; } }		        

		        public object Current => m_current;

		        public bool MoveNext()
		        {
                    while (m_state != 0)
			        {
                         switch (m_state)
					     {
					         case 1:
					         {
						         m_state = 2;
						         // Name column: shared node first, then var3, then the label text.
						         m_current = Core.CreateElement( m_closure.var1_create_qname, new seq3933_seq_( m_closure.var2_create_attribute_qname, m_closure.var3_create_attribute_qname ) );
						         pos++;
						         return true;
					         }
					         case 2:
					         {
						         m_state = 3;
						         // Address column: shares var2 with every header cell and adds
						         // var4.
						         m_current = Core.CreateElement( m_closure.var1_create_qname, new seq3934_seq_( m_closure.var2_create_attribute_qname, m_closure.var4_create_attribute_qname ) );
						         pos++;
						         return true;
					         }
					         case 3:
					         {
						         m_state = 4;
						         // NameInAccount column, with var5 as its column node.
						         m_current = Core.CreateElement( m_closure.var1_create_qname, new seq3935_seq_( m_closure.var2_create_attribute_qname, m_closure.var5_create_attribute_qname ) );
						         pos++;
						         return true;
					         }
					         case 4:
					         {
						         m_state = 0;
						         // PeakBalance column with var6. This is the last header cell, so
						         // state 0 ends the sequence after it.
						         m_current = Core.CreateElement( m_closure.var1_create_qname, new seq3936_seq_( m_closure.var2_create_attribute_qname, m_closure.var6_create_attribute_qname ) );
						         pos++;
						         return true;
					         }

				         }
			        }
			        return false;
		        }

				public void Dispose()
				{
				}
		        
		        private object m_current;
		        private seq3932_seq_ m_closure;
		        private int m_state;
		        private int pos;
            }
            
            private QName var1_create_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_create_attribute_qname;
            private IMFNode var4_create_attribute_qname;
            private IMFNode var5_create_attribute_qname;
            private IMFNode var6_create_attribute_qname;
        }
		/// <summary>
		/// Content of the Name header cell: two attribute nodes followed by the literal label.
		/// </summary>
		private class seq3933_seq_ : IEnumerable
		{
			public seq3933_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		    private class Enumerator : IMFEnumerator
		    {
		       	public Enumerator(seq3933_seq_ closure)
                {
                    m_state = 1;
                    m_closure = closure;
                }

		        public void Reset()
		        {
                    m_state = 0;
                    pos = 0;
		        }
		        
		        public int Position { get { return pos; } }		        

		        public object Current => m_current;

		        public bool MoveNext()
		        {
                    while (m_state != 0)
			        {
                         switch (m_state)
					     {
					         case 1:
					         {
						         m_state = 2;
						         m_current = m_closure.var1_create_attribute_qname;
						         pos++;
						         return true;
					         }
					         case 2:
					         {
						         m_state = 3;
						         m_current = m_closure.var2_create_attribute_qname;
						         pos++;
						         return true;
					         }
					         case 3:
					         {
						         m_state = 0;
						         // The label is yielded as a plain string, not a node; the element
						         // created from this sequence takes it as text content.
						         m_current = "Name";
						         pos++;
						         return true;
					         }

				         }
			        }
			        return false;
		        }

				public void Dispose()
				{
				}
		        
		        private object m_current;
		        private seq3933_seq_ m_closure;
		        private int m_state;
		        private int pos;
            }
            
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }
		/// <summary>
		/// Content of the Address header cell, built the same way as seq3933_seq_ but with the
		/// label Address.
		/// </summary>
		private class seq3934_seq_ : IEnumerable
		{
			public seq3934_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		    private class Enumerator : IMFEnumerator
		    {
		       	public Enumerator(seq3934_seq_ closure)
                {
                    m_state = 1;
                    m_closure = closure;
                }

		        public void Reset()
		        {
                    m_state = 0;
                    pos = 0;
		        }
		        
		        public int Position { get { return pos; } }		        

		        public object Current => m_current;

		        public bool MoveNext()
		        {
                    while (m_state != 0)
			        {
                         switch (m_state)
					     {
					         case 1:
					         {
						         m_state = 2;
						         m_current = m_closure.var1_create_attribute_qname;
						         pos++;
						         return true;
					         }
					         case 2:
					         {
						         m_state = 3;
						         m_current = m_closure.var2_create_attribute_qname;
						         pos++;
						         return true;
					         }
					         case 3:
					         {
						         m_state = 0;
						         // Fixed label text for the second column.
						         m_current = "Address";
						         pos++;
						         return true;
					         }

				         }
			        }
			        return false;
		        }

				public void Dispose()
				{
				}
		        
		        private object m_current;
		        private seq3934_seq_ m_closure;
		        private int m_state;
		        private int pos;
            }
            
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }
		/// <summary>
		/// Content of the NameInAccount header cell, two attribute nodes and the label.
		/// </summary>
		private class seq3935_seq_ : IEnumerable
		{
			public seq3935_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		    private class Enumerator : IMFEnumerator
		    {
		       	public Enumerator(seq3935_seq_ closure)
                {
                    m_state = 1;
                    m_closure = closure;
                }

		        public void Reset()
		        {
                    m_state = 0;
                    pos = 0;
		        }
		        
		        public int Position { get { return pos; } }		        

		        public object Current => m_current;

		        public bool MoveNext()
		        {
                    while (m_state != 0)
			        {
                         switch (m_state)
					     {
					         case 1:
					         {
						         m_state = 2;
						         m_current = m_closure.var1_create_attribute_qname;
						         pos++;
						         return true;
					         }
					         case 2:
					         {
						         m_state = 3;
						         m_current = m_closure.var2_create_attribute_qname;
						         pos++;
						         return true;
					         }
					         case 3:
					         {
						         m_state = 0;
						         // Fixed label text for the third column.
						         m_current = "NameInAccount";
						         pos++;
						         return true;
					         }

				         }
			        }
			        return false;
		        }

				public void Dispose()
				{
				}
		        
		        private object m_current;
		        private seq3935_seq_ m_closure;
		        private int m_state;
		        private int pos;
            }
            
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }
		/// <summary>
		/// Content of the PeakBalance header cell, two attribute nodes and the label.
		/// </summary>
		private class seq3936_seq_ : IEnumerable
		{
			public seq3936_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		    private class Enumerator : IMFEnumerator
		    {
		       	public Enumerator(seq3936_seq_ closure)
                {
                    m_state = 1;
                    m_closure = closure;
                }

		        public void Reset()
		        {
                    m_state = 0;
                    pos = 0;
		        }
		        
		        public int Position { get { return pos; } }		        

		        public object Current => m_current;

		        public bool MoveNext()
		        {
                    while (m_state != 0)
			        {
                         switch (m_state)
					     {
					         case 1:
					         {
						         m_state = 2;
						         m_current = m_closure.var1_create_attribute_qname;
						         pos++;
						         return true;
					         }
					         case 2:
					         {
						         m_state = 3;
						         m_current = m_closure.var2_create_attribute_qname;
						         pos++;
						         return true;
					         }
					         case 3:
					         {
						         m_state = 0;
						         // Fixed label text for the fourth and last column.
						         m_current = "PeakBalance";
						         pos++;
						         return true;
					         }

				         }
			        }
			        return false;
		        }

				public void Dispose()
				{
				}
		        
		        private object m_current;
		        private seq3936_seq_ m_closure;
		        private int m_state;
		        private int pos;
            }
            
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }
		/// <summary>
		/// Filters the ITR6 children of the first item of its input, yielding only those with at
		/// least one ScheduleFA child. seq3931_join uses it as its outer loop.
		/// </summary>
		private class seq3937_filter : IEnumerable
		{
			public seq3937_filter( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		    private class Enumerator : IMFEnumerator
		    {
		       	public Enumerator(seq3937_filter closure)
                {
                    m_state = 1;
                    m_closure = closure;
                }

		        public void Reset()
		        {
                    m_state = 0;
                    pos = 0;
		        }
		        
		        public int Position { get { return pos; } }		        

		        public object Current => m_current;

		        public bool MoveNext()
		        {
                    while (m_state != 0)
			        {
                         switch (m_state)
					     {
					         case 1:
					         {
						         m_state = 2;
						         // Only the first input item is searched. ITR6 is matched in its
						         // own namespace, while ScheduleFA below uses the Corpmaster
						         // namespace.
						         var2_filter_elements_qname = Core.FilterElements( Core.CreateQName( "ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Core.First( m_closure.var1_filter_elements_qname ) ).GetEnumerator();

					         }
					         break;
					         case 2:
					         {
						         // State stays 2 so one call can skip several non-matching
						         // candidates; only exhaustion moves on to state 3.
						         m_state = 2;
						         if ( !var2_filter_elements_qname.MoveNext() )
						         {
							         m_state = 3;
							         continue;
						         };
						         // Candidates without ScheduleFA are skipped by continue, which
						         // loops back to state 2 without yielding. So three ITR6 nodes, of
						         // which only the second has ScheduleFA, give one item.
						         if ( !Core.Exists( Core.FilterElements( Core.CreateQName( "ScheduleFA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current ) ) ) continue;
						         // The ITR6 node itself is yielded, not its ScheduleFA child;
						         // seq3931_join then looks up ScheduleFA again.
						         m_current = var2_filter_elements_qname.Current;
						         pos++;
						         return true;

					         }
					         case 3:
					         {
						         // Releases the child enumerator when candidates run out, and
						         // clears it so Dispose does not release it twice.
						         m_state = 0;
						         MFEnumerator.Dispose( var2_filter_elements_qname );
						         var2_filter_elements_qname = null;
						         return false;
					         }

				         }
			        }
			        return false;
		        }

				/// <summary>
				/// Lets a consumer that stops early, such as seq3931_join's Dispose, release the
				/// child enumerator.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
		        
		        private object m_current;
		        private seq3937_filter m_closure;
		        private int m_state;
		        private int pos;
		        private IEnumerator var2_filter_elements_qname;
            }
            
            private IEnumerable var1_filter_elements_qname;
        }
		/// <summary>
		/// Content of one record element: four cells, each built from one column node, the shared
		/// node var3 and the current account node. Only the third item of each cell's sequence
		/// varies with the account.
		/// </summary>
		private class seq3938_seq_ : IEnumerable
		{
			public seq3938_seq_( QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname )
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		    private class Enumerator : IMFEnumerator
		    {
		       	public Enumerator(seq3938_seq_ closure)
                {
                    m_state = 1;
                    m_closure = closure;
                }

		        public void Reset()
		        {
                    m_state = 0;
                    pos = 0;
		        }
		        
		        public int Position { get { return pos; } }		        

		        public object Current => m_current;

		        public bool MoveNext()
		        {
                    while (m_state != 0)
			        {
                         switch (m_state)
					     {
					         case 1:
					         {
						         m_state = 2;
						         // First record cell: the NameOfInstitution text of the account,
						         // with var2 as its column node.
						         m_current = Core.CreateElement( m_closure.var1_create_qname, new seq3939_seq_( m_closure.var2_create_attribute_qname, m_closure.var3_create_attribute_qname, m_closure.var4_current ) );
						         pos++;
						         return true;
					         }
					         case 2:
					         {
						         m_state = 3;
						         // Second record cell, with var5 as its column node and the
						         // AddressOfInstitution text.
						         m_current = Core.CreateElement( m_closure.var1_create_qname, new seq3940_seq_( m_closure.var5_create_attribute_qname, m_closure.var3_create_attribute_qname, m_closure.var4_current ) );
						         pos++;
						         return true;
					         }
					         case 3:
					         {
						         m_state = 4;
						         // Third record cell, pairing var6 with the shared node.
						         m_current = Core.CreateElement( m_closure.var1_create_qname, new seq3941_seq_( m_closure.var6_create_attribute_qname, m_closure.var3_create_attribute_qname, m_closure.var4_current ) );
						         pos++;
						         return true;
					         }
					         case 4:
					         {
						         m_state = 0;
						         // Fourth record cell, pairing var7 with the shared node; this is
						         // the last item of the record.
						         m_current = Core.CreateElement( m_closure.var1_create_qname, new seq3942_seq_( m_closure.var7_create_attribute_qname, m_closure.var3_create_attribute_qname, m_closure.var4_current ) );
						         pos++;
						         return true;
					         }

				         }
			        }
			        return false;
		        }

				public void Dispose()
				{
				}
		        
		        private object m_current;
		        private seq3938_seq_ m_closure;
		        private int m_state;
		        private int pos;
            }
            
            private QName var1_create_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_create_attribute_qname;
            private IMFNode var4_current;
            private IMFNode var5_create_attribute_qname;
            private IMFNode var6_create_attribute_qname;
            private IMFNode var7_create_attribute_qname;
        }
		/// <summary>
		/// Content of the first record cell: two attribute nodes and the NameOfInstitution text of
		/// the account node.
		/// </summary>
		private class seq3939_seq_ : IEnumerable
		{
			public seq3939_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		    private class Enumerator : IMFEnumerator
		    {
		       	public Enumerator(seq3939_seq_ closure)
                {
                    m_state = 1;
                    m_closure = closure;
                }

		        public void Reset()
		        {
                    m_state = 0;
                    pos = 0;
		        }
		        
		        public int Position { get { return pos; } }		        

		        public object Current => m_current;

		        public bool MoveNext()
		        {
                    while (m_state != 0)
			        {
                         switch (m_state)
					     {
					         case 1:
					         {
						         m_state = 2;
						         m_current = m_closure.var1_create_attribute_qname;
						         pos++;
						         return true;
					         }
					         case 2:
					         {
						         m_state = 3;
						         m_current = m_closure.var2_create_attribute_qname;
						         pos++;
						         return true;
					         }
					         case 3:
					         {
						         m_state = 0;
						         // Converts only the first NameOfInstitution child to a string, so
						         // an account with several of these children shows the first one.
						         m_current = CoreTypes.NodeToString( (IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "NameOfInstitution", "http://incometaxindiaefiling.gov.in/Corpmaster"), m_closure.var3_current ) ) );
						         pos++;
						         return true;
					         }

				         }
			        }
			        return false;
		        }

				public void Dispose()
				{
				}
		        
		        private object m_current;
		        private seq3939_seq_ m_closure;
		        private int m_state;
		        private int pos;
            }
            
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
        }
		/// <summary>
		/// Content of the second record cell: two attribute nodes and the AddressOfInstitution text
		/// of the account node.
		/// </summary>
		private class seq3940_seq_ : IEnumerable
		{
			public seq3940_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		    private class Enumerator : IMFEnumerator
		    {
		       	public Enumerator(seq3940_seq_ closure)
                {
                    m_state = 1;
                    m_closure = closure;
                }

		        public void Reset()
		        {
                    m_state = 0;
                    pos = 0;
		        }
		        
		        public int Position { get { return pos; } }		        

		        public object Current => m_current;

		        public bool MoveNext()
		        {
                    while (m_state != 0)
			        {
                         switch (m_state)
					     {
					         case 1:
					         {
						         m_state = 2;
						         m_current = m_closure.var1_create_attribute_qname;
						         pos++;
						         return true;
					         }
					         case 2:
					         {
						         m_state = 3;
						         m_current = m_closure.var2_create_attribute_qname;
						         pos++;
						         return true;
					         }
					         case 3:
					         {
						         m_state = 0;
						         // Converts only the first AddressOfInstitution child to a string,
						         // matched in the Corpmaster namespace like the other field
						         // lookups.
						         m_current = CoreTypes.NodeToString( (IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "AddressOfInstitution", "http://incometaxindiaefiling.gov.in/Corpmaster"), m_closure.var3_current ) ) );
						         pos++;
						         return true;
					         }

				         }
			        }
			        return false;
		        }

				public void Dispose()
				{
				}
		        
		        private object m_current;
		        private seq3940_seq_ m_closure;
		        private int m_state;
		        private int pos;
            }
            
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
        }
		private partial class seq3941_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores a column node, the shared node and the account node in the order seq3938_seq_
			/// passes them for the third record cell.
			/// </summary>
			public seq3941_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
            
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
        }
   }
}
