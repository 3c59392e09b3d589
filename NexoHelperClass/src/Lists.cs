/*
 * Four small holder classes, each pairing an integer ID with a string Nazwa and offering an empty
 * constructor plus one that fills both values. subCecha and subGrupa have private setters, so
 * their values can only be given through the two-argument constructor and stay fixed afterwards.
 * subNexoPoziomCenowy and subPW expose public setters over private fields, so their values can be
 * changed at any time. None of the classes check their input, so a null or empty name and any
 * integer ID are stored as given.
 */
using NexoHelperClass.Core;
using Telerik.WinControls.UI;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.ModelOrganizacyjny;
using ModelDanych = InsERT.Moria.ModelDanych;
using ModelOrganizacyjny = InsERT.Moria.ModelOrganizacyjny;

namespace NexoHelperClass
{
    /// <summary>
    /// Cecha
    /// </summary>
    public class subCecha
    {
        public int ID { get; private set; }
        public string Nazwa { get; private set; }

        /// <summary>
        /// Leaves ID at 0 and Nazwa null, and with private setters these defaults cannot be changed
        /// from outside.
        /// </summary>
        public subCecha()
        {
        }

        public subCecha(int id, string nazwa)
        {
            ID = id;
            Nazwa = nazwa;
        }
    }
    /// <summary>
    /// Grupa
    /// </summary>
    public class subGrupa
    {
        public int ID { get; private set; }
        public string Nazwa { get; private set; }

        public subGrupa()
        {
        }

        public subGrupa(int id, string nazwa)
        {
            ID = id;
            Nazwa = nazwa;
        }
    }
    /// <summary>
    /// Poziom cenowy
    /// </summary>
    public class subNexoPoziomCenowy
    {
        /// <summary>
        /// Defaults to 0, so an object made with the empty constructor reports ID 0 until it is
        /// set.
        /// </summary>
        private int id = 0;
        private string nazwa;

        /// <summary>
        /// ID poziomu cenowego
        /// </summary>
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// Nazwa poziomu cenowego
        /// </summary>
        public string Nazwa
        {
            get
            {
                return nazwa;
            }
            set
            {
                nazwa = value;
            }
        }

        public subNexoPoziomCenowy()
        {

        }

        public subNexoPoziomCenowy(int id, string nazwa)
        {
            ID = id;
            Nazwa = nazwa;
        }
    }

    public class subPW
    {
        private int id = 0;
        private string nazwa;

        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        public string Nazwa
        {
            get
            {
                return nazwa;
            }
            set
            {
                nazwa = value;
            }
        }

        public subPW()
        {
        }

        public subPW(int id, string nazwa)
        {
            ID = id;
            Nazwa = nazwa;
        }
    }
}
