/*
 * Maps rows of tWarenLagerPlatz to typed properties; every property reads and writes one column
 * through the base GetValue/SetValue, and RegisterColumns lists all fifteen. Unlike TPreise and
 * TExistingArtikel it does not override HasId, and it defines no query helpers, so loading and
 * saving go entirely through the base class.
 */
using System;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TWarenLagerPlatz : WawiTable
    {
        #region Properties

        public override string TableName { get { return "tWarenLagerPlatz"; } }

        public Int32 WarenLager
        {
            get { return GetValue<Int32>("kWarenLager"); }
            set { SetValue("kWarenLager", value); }
        }

        public Double GewichtMax
        {
            get { return GetValue<Double>("fGewichtMax"); }
            set { SetValue("fGewichtMax", value); }
        }

        public String Kommentar
        {
            get { return GetValue<String>("cKommentar"); }
            set { SetValue("cKommentar", value); }
        }

        /// <summary>
        /// Property names keep the umlaut (Länge, Höhe, InvGezählt), while their columns spell it
        /// out as fLaenge, fHoehe and nInvGezaehlt, so a search by column name needs the
        /// spelled-out form.
        /// </summary>
        public Double Länge
        {
            get { return GetValue<Double>("fLaenge"); }
            set { SetValue("fLaenge", value); }
        }

        public Double Breite
        {
            get { return GetValue<Double>("fBreite"); }
            set { SetValue("fBreite", value); }
        }

        public Double Höhe
        {
            get { return GetValue<Double>("fHoehe"); }
            set { SetValue("fHoehe", value); }
        }

        public Int32 Sort
        {
            get { return GetValue<Int32>("nSort"); }
            set { SetValue("nSort", value); }
        }

        public String Name
        {
            get { return GetValue<String>("cName"); }
            set { SetValue("cName", value); }
        }

        public Int32 WarenLagerPlatzTyp
        {
            get { return GetValue<Int32>("nWarenLagerPlatzTyp"); }
            set { SetValue("nWarenLagerPlatzTyp", value); }
        }

        public Int32 Status
        {
            get { return GetValue<Int32>("nStatus"); }
            set { SetValue("nStatus", value); }
        }

        /// <summary>
        /// Nullable, so an unset inventory date can be carried as null, whereas the neighbouring
        /// WmsInventur is a plain Int32.
        /// </summary>
        public DateTime? WmsInventurDatum
        {
            get { return GetValue<DateTime?>("dWmsInventurDatum"); }
            set { SetValue("dWmsInventurDatum", value); }
        }

        public Int32 WmsInventur
        {
            get { return GetValue<Int32>("nWmsInventur"); }
            set { SetValue("nWmsInventur", value); }
        }

        public Int32 PreInvStatus
        {
            get { return GetValue<Int32>("nPreInvStatus"); }
            set { SetValue("nPreInvStatus", value); }
        }

        /// <summary>
        /// InvGezählt is Int16 and Gesperrt is Byte; GetValue is asked for exactly these types, so
        /// changing a property's type changes what the column value must convert to.
        /// </summary>
        public Int16 InvGezählt
        {
            get { return GetValue<Int16>("nInvGezaehlt"); }
            set { SetValue("nInvGezaehlt", value); }
        }

        public Byte Gesperrt
        {
            get { return GetValue<Byte>("nGesperrt"); }
            set { SetValue("nGesperrt", value); }
        }

        #endregion Properties

        /// <summary>
        /// Calls RegisterColumn for every property above, in declaration order; a property added
        /// above without a call here is not registered.
        /// </summary>
        protected override void RegisterColumns()
        {
            RegisterColumn(WarenLager);
            RegisterColumn(GewichtMax);
            RegisterColumn(Kommentar);
            RegisterColumn(Länge);
            RegisterColumn(Breite);
            RegisterColumn(Höhe);
            RegisterColumn(Sort);
            RegisterColumn(Name);
            RegisterColumn(WarenLagerPlatzTyp);
            RegisterColumn(Status);
            RegisterColumn(WmsInventurDatum);
            RegisterColumn(WmsInventur);
            RegisterColumn(PreInvStatus);
            RegisterColumn(InvGezählt);
            RegisterColumn(Gesperrt);
        }

        /// <summary>
        /// Runs once before any use of the type, registering it under kWarenLagerPlatz.
        /// </summary>
        static TWarenLagerPlatz()
        {
            RegisterTable<TWarenLagerPlatz>("kWarenLagerPlatz");
        }
    }
}
