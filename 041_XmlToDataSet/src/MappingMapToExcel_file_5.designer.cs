using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.XPath;
using Altova.Mapforce;
using System.Collections;
using System.Web;

#pragma warning disable 1591

namespace XmlToDataSet {
	#region SpyTrace
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq805_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "LTOsLoss"
								;
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}

				#region IDispose Member

				public void Dispose()
				{
				}

				#endregion

			}

		}

		private class seq806_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq806_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq806_seq_ closure;
				private int state = 1;

				public Enumerator(seq806_seq_ closure) 
				{
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "LTIncAfter"
								;
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}

				#region IDispose Member

				public void Dispose()
				{
				}

				#endregion

			}

		}

		private class seq807_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq807_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq807_seq_ closure;
				private int state = 1;

				public Enumerator(seq807_seq_ closure) 
				{
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "OSInc"
								;
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}

				#region IDispose Member

				public void Dispose()
				{
				}

				#endregion

			}

		}

		private class seq808_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq808_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq808_seq_ closure;
				private int state = 1;

				public Enumerator(seq808_seq_ closure) 
				{
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "OSHpLoss"
								;
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}

				#region IDispose Member

				public void Dispose()
				{
				}

				#endregion

			}

		}

		private class seq809_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq809_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq809_seq_ closure;
				private int state = 1;

				public Enumerator(seq809_seq_ closure) 
				{
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "OSBpLoss"
								;
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}

				#region IDispose Member

				public void Dispose()
				{
				}

				#endregion

			}

		}

		private class seq810_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq810_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq810_seq_ closure;
				private int state = 1;

				public Enumerator(seq810_seq_ closure) 
				{
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "OsIncAfter"
								;
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}

				#region IDispose Member

				public void Dispose()
				{
				}

				#endregion

			}

		}

		private class seq811_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq811_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq811_seq_ closure;
				private int state = 1;

				public Enumerator(seq811_seq_ closure) 
				{
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "OsRaceInc"
								;
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}

				#region IDispose Member

				public void Dispose()
				{
				}

				#endregion

			}

		}

		private class seq812_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq812_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq812_seq_ closure;
				private int state = 1;

				public Enumerator(seq812_seq_ closure) 
				{
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "OsRaceHpLoss"
								;
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}

				#region IDispose Member

				public void Dispose()
				{
				}

				#endregion

			}

		}

		private class seq813_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq813_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq813_seq_ closure;
				private int state = 1;

				public Enumerator(seq813_seq_ closure) 
				{
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "OsRaceBpLoss"
								;
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}

				#region IDispose Member

				public void Dispose()
				{
				}

				#endregion

			}

		}

		private class seq814_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq814_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq814_seq_ closure;
				private int state = 1;

				public Enumerator(seq814_seq_ closure) 
				{
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "OsRaceIncAfter"
								;
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}

				#region IDispose Member

				public void Dispose()
				{
				}

				#endregion

			}

		}

		private class seq815_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq815_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq815_seq_ closure;
				private int state = 1;

				public Enumerator(seq815_seq_ closure) 
				{
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "HpLossCurr"
								;
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}

				#region IDispose Member

				public void Dispose()
				{
				}

				#endregion

			}

		}

		private class seq816_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq816_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq816_seq_ closure;
				private int state = 1;

				public Enumerator(seq816_seq_ closure) 
				{
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "BpLossCurr"
								;
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}

				#region IDispose Member

				public void Dispose()
				{
				}

				#endregion

			}

		}

		private class seq817_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq817_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq817_seq_ closure;
				private int state = 1;

				public Enumerator(seq817_seq_ closure) 
				{
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "OsLossCurr"
								;
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}

				#region IDispose Member

				public void Dispose()
				{
				}

				#endregion

			}

		}

		private class seq818_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq818_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq818_seq_ closure;
				private int state = 1;

				public Enumerator(seq818_seq_ closure) 
				{
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "HPLSA"
								;
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}

				#region IDispose Member

				public void Dispose()
				{
				}

				#endregion

			}

		}

		private class seq819_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq819_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq819_seq_ closure;
				private int state = 1;

				public Enumerator(seq819_seq_ closure) 
				{
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "BPLSA"
								;
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}

				#region IDispose Member

				public void Dispose()
				{
				}

				#endregion

			}

		}

		private class seq820_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq820_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq820_seq_ closure;
				private int state = 1;

				public Enumerator(seq820_seq_ closure) 
				{
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "OSLSA"
								;
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}

				#region IDispose Member

				public void Dispose()
				{
				}

				#endregion

			}

		}

		private class seq821_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq821_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq821_seq_ closure;
				private int state = 1;

				public Enumerator(seq821_seq_ closure) 
				{
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "HPLSREM"
								;
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}

				#region IDispose Member

				public void Dispose()
				{
				}

				#endregion

			}

		}

		private class seq822_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq822_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq822_seq_ closure;
				private int state = 1;

				public Enumerator(seq822_seq_ closure) 
				{
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "BPLSREM"
								;
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}

				#region IDispose Member

				public void Dispose()
				{
				}

				#endregion

			}

		}

		private class seq823_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq823_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq823_seq_ closure;
				private int state = 1;

				public Enumerator(seq823_seq_ closure) 
				{
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "OSLSREM"
								;
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}

				#region IDispose Member

				public void Dispose()
				{
				}

				#endregion

			}

		}

	}

	#endregion

}

#pragma warning restore 1591
