/*
 * Maps rows of tChangeCache to typed properties, each getter and setter reading or writing one
 * column by name through the base GetValue/SetValue. The nAction, cType and cProperty columns read
 * back as ActionValue.None, TypeValue.Unknown or PropertyValue.Unknown when GetValue yields null,
 * so callers never get null from those three properties. The static constructor registers the
 * type, and RegisterColumns lists the five mapped properties.
 */
using System;
using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    public sealed partial class TChangeCache : WawiTable
    {
        #region Properties

        public override bool AutoIncrement { get { return true; } }
        public override bool UsePkProcedure { get { return true; } }

        public override string TableName { get { return "tChangeCache"; } }

        public ActionValue Status
        {
            get { return GetValue<ActionValue>("nAction") ?? ActionValue.None; }
            set { SetValue("nAction", value); }
        }

        public TypeValue Type
        {
            get { return GetValue<TypeValue>("cType") ?? TypeValue.Unknown; }
            set { SetValue("cType", value); }
        }

        public PropertyValue Property
        {
            get { return GetValue<PropertyValue>("cProperty") ?? PropertyValue.Unknown; }
            set { SetValue("cProperty", value); }
        }

        public Int64 WawiId
        {
        	get { return GetValue<Int64>("kId"); }
        	set { SetValue("kId", value); }
        }

        /// <summary>
        /// Nullable, so an unset dErstellDatum can be carried as null rather than a fixed date.
        /// </summary>
        public DateTime? Erstelldatum
        {
        	get { return GetValue<DateTime?>("dErstellDatum"); }
        	set { SetValue("dErstellDatum", value); }
        }

        #endregion Properties

        protected override void RegisterColumns()
        {
            RegisterColumn(Status);
            RegisterColumn(Type);
            RegisterColumn(Property);
            RegisterColumn(WawiId);
            RegisterColumn(Erstelldatum);
        }

        /// <summary>
        /// C# runs a static constructor once, before the first instance is created or any static
        /// member is used, so this registration comes before any use of the type.
        /// </summary>
        static TChangeCache()
        {
            RegisterTable<TChangeCache>("kChangeCache");
        }
    }
}
