/*
 * Pairs an identifier string with a name string in one mutable object; the constructor sets both
 * and they stay writable through get/set properties.
 */
using System.Web;

namespace i_KurierPP
{
    public class ListDef
    {
        private string _id;
        private string _nazwa;
        public string sId
        {
            get { return this._id; }
            set { this._id = value; }
        }
        public string sNazwa
        {
            get { return this._nazwa; }
            set { this._nazwa = value; }
        }
        public ListDef(string _sId, string _sNazwa)
        {
            sId = _sId;
            sNazwa = _sNazwa;
        }
    }
}
