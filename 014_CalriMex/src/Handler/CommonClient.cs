/*
 * Builds an ordered list of steps. Each step names an element by a selector and a search kind,
 * gives an action to take on it, and holds an optional value and two waits in seconds. D_Object
 * gathers the steps through its Add overloads, each of which creates the list on first use and
 * appends one D_Bind, filling any missing waits from _FinderTime and _ClickTime. The LastBindAttr
 * methods then set extra fields on the step added last, so they must follow an Add. Beside the
 * list, D_Object carries login, message and menu values and logout and close flags.
 */
using System.Web.Routing;
using System.Collections.Generic;
using System.Web;
using CalriMex;
using CalriMex.Function;
using System.Data.SqlClient;

namespace Handler
{
    public class D_Object
    {
        public bool login = true;
        public string msg = "Check all auto-feeded values";
        public string Menu1;
        public string Menu2;
        public string Menu3;
        /// <summary>
        /// Null until the first Add. Steps keep the order in which they were added.
        /// </summary>
        public List<D_Bind> bind;
        /// <summary>
        /// Default finder and click waits used by the overloads that take no times. Changing them
        /// affects only steps added afterwards.
        /// </summary>
        public int _FinderTime = 10;
        public int _ClickTime = 5;
        public bool Logout;
        public bool CloseWindow;

        /// <summary>
        /// Without a search kind, the step keeps D_Bind's default of XPATH.
        /// </summary>
        public void Add(string selector, D_en_Act Act)
        {
            if (bind == null)
            {
                bind = new List<D_Bind>();
            }
            bind.Add(new D_Bind(selector, Act, _FinderTime, _ClickTime));
        }
        public void Add(string selector, D_en_Act Act, string value)
        {
            if (bind == null)
            {
                bind = new List<D_Bind>();
            }
            bind.Add(new D_Bind(selector, Act, value, _FinderTime, _ClickTime));
        }
        public void Add(string selector, D_en_Act Act, int FinderTime, int ClickTime)
        {
            if (bind == null)
            {
                bind = new List<D_Bind>();
            }
            bind.Add(new D_Bind(selector, Act, FinderTime, ClickTime));
        }

        public void Add(D_en_searchBy searchBy, string selector, D_en_Act Act)
        {
            if (bind == null)
            {
                bind = new List<D_Bind>();
            }
            bind.Add(new D_Bind(searchBy, selector, Act, _FinderTime, _ClickTime));
        }

        public void Add(D_en_searchBy searchBy, string selector, D_en_Act Act, string value)
        {
            if (bind == null)
            {
                bind = new List<D_Bind>();
            }
            bind.Add(new D_Bind(searchBy, selector, Act, value, _FinderTime, _ClickTime));
        }

        public void Add(D_en_searchBy searchBy, string selector, D_en_Act Act, int FinderTime, int ClickTime)
        {
            if (bind == null)
            {
                bind = new List<D_Bind>();
            }
            bind.Add(new D_Bind(searchBy, selector, Act, FinderTime, ClickTime));
        }

        public void Add(D_en_searchBy searchBy, string selector, D_en_Act Act, string value, int FinderTime, int ClickTime)
        {
            if (bind == null)
            {
                bind = new List<D_Bind>();
            }
            bind.Add(new D_Bind(searchBy, selector, Act, value, FinderTime, ClickTime));
        }

        public void Add(D_en_searchBy searchBy, string selector, D_en_Act Act, string value, int FinderTime, int ClickTime, string URL, string ErrorMassage, string IF)
        {
            if (bind == null)
            {
                bind = new List<D_Bind>();
            }
            bind.Add(new D_Bind(searchBy, selector, Act, value, FinderTime, ClickTime, URL, ErrorMassage, IF));
        }

        /// <summary>
        /// The forms 005's steps use: sec (or textsec, for a text awaited) is the step's finder wait in seconds,
        /// divsec its click wait; D_Bind has no field for retryC (the number of tries).
        /// </summary>
        public void Add(D_en_searchBy searchBy, string selector, D_en_Act Act, int sec)
        {
            // Resolves to the overload that takes FinderTime and ClickTime, so sec becomes the
            // finder wait and the click wait stays at _ClickTime.
            Add(searchBy, selector, Act, sec, _ClickTime);
        }
        public void Add(D_en_searchBy searchBy, string selector, D_en_Act Act, string value, int sec = 0, int textsec = 0, int divsec = 0, int retryC = 0)
        {
            // A positive textsec wins over sec, and either one wins over _FinderTime. A positive
            // divsec replaces _ClickTime. Example: with the defaults, sec 3, textsec 0 and divsec
            // 0 give a finder wait of 3 and a click wait of 5, while sec 3 with textsec 8 gives a
            // finder wait of 8.
            Add(searchBy, selector, Act, value, textsec > 0 ? textsec : sec > 0 ? sec : _FinderTime, divsec > 0 ? divsec : _ClickTime);
        }

        /// <summary>
        /// Each LastBindAttr method writes one field of the most recent step. If no step has been
        /// added, bind is null and the call throws.
        /// </summary>
        public void LastBindAttrC(string val)
        {
            bind[bind.Count - 1].C = val;
        }
        public void LastBindAttrURL(string val)
        {
            bind[bind.Count - 1].U = val;
        }
        public void LastBindAttrErrorMassage(string val)
        {
            bind[bind.Count - 1].EM = val;

        }
        public void LastBindAttrIF(string val)
        {
            bind[bind.Count - 1].IF = val;

        }
        public void LastBindAttrIFO(string val)
        {
            bind[bind.Count - 1].IFO = val;

        }
        public void LastBindAttrI(string val)
        {
            bind[bind.Count - 1].I = val;

        }
        public void LastBindAttrF(string val)
        {
            bind[bind.Count - 1].F = val;

        }
        public void LastBindAttrP(string val)
        {
            bind[bind.Count - 1].P = val;

        }
    }
    /// <summary>
    /// One step in compact form: S is the selector, B the search kind as the enum member's name, A
    /// the action as the enum member's name, V the value, and FT and CT the finder and click waits.
    /// U is a URL, EM an error message, and IF is taken by the widest constructor. In this code, C,
    /// F, I, IFO and P are filled only through D_Object's LastBindAttr methods.
    /// </summary>
    public class D_Bind
    {
        public string S;
        /// <summary>
        /// Kept by every constructor that is given no search kind.
        /// </summary>
        public string B = "XPATH";
        public string C;
        public string A;
        public string V;
        /// <summary>
        /// These match D_Object's default _FinderTime and _ClickTime, and they stay in place when a
        /// constructor takes no times.
        /// </summary>
        public int FT = 10;
        public int CT = 5;

        public string F;
        public string U;
        public string EM;

        public string I;
        public string IF;
        public string IFO;

        public string P;

        /// <summary>
        /// Leaves every field at its default, so B is XPATH and the waits are 10 and 5.
        /// </summary>
        public D_Bind() { }
        public D_Bind(string selector, D_en_Act Act)
        {
            S = selector;
            A = Act.ToString();
        }
        public D_Bind(string selector, D_en_Act Act, string value)
        {
            S = selector;
            A = Act.ToString();
            V = value;
        }
        public D_Bind(string selector, D_en_Act Act, int FinderTime, int ClickTime)
        {
            S = selector;
            A = Act.ToString();
            FT = FinderTime;
            CT = ClickTime;
        }
        public D_Bind(string selector, D_en_Act Act, string value, int FinderTime, int ClickTime)
        {
            S = selector;
            A = Act.ToString();
            V = value;
            FT = FinderTime;
            CT = ClickTime;
        }


        public D_Bind(D_en_searchBy searchBy, string selector, D_en_Act Act)
        {
            // Stores the enum member's name as text, not its number.
            B = searchBy.ToString();
            S = selector;
            A = Act.ToString();
        }
        public D_Bind(D_en_searchBy searchBy, string selector, D_en_Act Act, string value)
        {
            B = searchBy.ToString();
            S = selector;
            A = Act.ToString();
            V = value;
        }
        public D_Bind(D_en_searchBy searchBy, string selector, D_en_Act Act, int FinderTime, int ClickTime)
        {
            B = searchBy.ToString();
            S = selector;
            A = Act.ToString();
            FT = FinderTime;
            CT = ClickTime;
        }
        public D_Bind(D_en_searchBy searchBy, string selector, D_en_Act Act, string value, int FinderTime, int ClickTime)
        {
            B = searchBy.ToString();
            S = selector;
            A = Act.ToString();
            V = value;
            FT = FinderTime;
            CT = ClickTime;
        }

        /// <summary>
        /// The only constructor that sets U, EM and IF. The others leave them null.
        /// </summary>
        public D_Bind(D_en_searchBy searchBy, string selector, D_en_Act Act, string value, int FinderTime, int ClickTime, string URL, string ErrorMassage, string _IF)
        {
            B = searchBy.ToString();
            S = selector;
            A = Act.ToString();
            V = value;
            FT = FinderTime;
            CT = ClickTime;
            U = URL;
            EM = ErrorMassage;
            IF = _IF;
        }
    }
}
