/*
 * Holds one row of tEbayDeCategories as a WawiTable subclass with no logic beyond the fixed table
 * name: a long parent id, an int level, two strings and ten Byte properties. RegisterColumns is
 * left empty, so the class adds no column setup of its own.
 */
using Draderel.Utils;
using System;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TEbayDeCategories : WawiTable
    {
        public override string TableName
        {
            get
            {
                return "tEbayDeCategories";
            }
        }

        public long CategoryParentId
        {
            get;
            set;
        }

        public int CategoryLevel
        {
            get;
            set;
        }

        public string CategoryName
        {
            get;
            set;
        }

        /// <summary>
        /// These flags are Byte rather than bool, so each can hold any value from 0 to 255, and an
        /// unset flag reads as 0.
        /// </summary>
        public Byte B2BVATEnabled
        {
            get;
            set;
        }

        public Byte IntlAutosFixedCat
        {
            get;
            set;
        }

        public Byte LeafCategory
        {
            get;
            set;
        }

        public Byte ORPA
        {
            get;
            set;
        }

        public Byte ORRA
        {
            get;
            set;
        }

        public Byte LSD
        {
            get;
            set;
        }

        public Byte VariationsEnabled
        {
            get;
            set;
        }

        public Byte ConditionEnabled
        {
            get;
            set;
        }

        public string ConditionValues
        {
            get;
            set;
        }

        public Byte ItemSpecificsEnabled
        {
            get;
            set;
        }

        public Byte AttributeConversionEnabled
        {
            get;
            set;
        }

        protected override void RegisterColumns()
        {
        }
    }
}
