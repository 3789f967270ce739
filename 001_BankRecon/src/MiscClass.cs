/*
 * Three read-only holders nest matched data. BankAndMaster pairs a bank JSON token with a
 * ListOfFirmsWithUPIName entry. Matching pairs that with an account JSON token, and MiscClass tags
 * a Matching with an integer index. Values are set only through constructors and exposed through
 * getters, with no checks, so nulls pass straight through.
 */
using Newtonsoft.Json.Linq;

namespace BankRecon
{
    public class MiscClass
    {
        private Matching _matching;
        private int _index;
        public Matching Item
        {
            get { return _matching; }
        }
        public int Index
        {
            get { return _index; }
        }
        public MiscClass(Matching matching, int index)
        {
            _matching = matching;
            _index = index;
        }
    }
    public class Matching
    {
        private Newtonsoft.Json.Linq.JToken _account;
        private BankAndMaster _bankAndMaster;
        public Newtonsoft.Json.Linq.JToken Account
        {
            get { return _account; }
        }
        public BankAndMaster BankAndMaster
        {
            get { return _bankAndMaster; }
        }
        /// <summary>
        /// The arguments come in the order (pair, account), and each is stored unchanged.
        /// </summary>
        public Matching(BankAndMaster BankAndMaster, Newtonsoft.Json.Linq.JToken Account)
        {
            _account = Account;
            _bankAndMaster = BankAndMaster;
        }
    }
    public class BankAndMaster
    {
        private Newtonsoft.Json.Linq.JToken _bank;
        private ListOfFirmsWithUPIName _master;
        public Newtonsoft.Json.Linq.JToken Bank
        {
            get { return _bank; }
        }
        public ListOfFirmsWithUPIName Master
        {
            get { return _master; }
        }
        public BankAndMaster(Newtonsoft.Json.Linq.JToken Bank, ListOfFirmsWithUPIName Master)
        {
            _bank = Bank;
            _master = Master;
        }
    }
}
