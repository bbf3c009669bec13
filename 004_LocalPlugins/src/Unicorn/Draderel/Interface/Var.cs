/*
 * A string value with a GUIType and a list of dropdown choices; it converts implicitly to its
 * Value string.
 */
using System;
using System.Collections.Generic;
using Draderel.Shared;

namespace Draderel.Interface
{
    public partial class Var
    {
        public string Value { get; set; }
        public GUIType Type { get; set; }

        private readonly List<string> dropdownValues;
        
        public List<string> DropdownValues
        {
            get { return dropdownValues; }
            // Appends to the existing list instead of replacing it, so assigning twice keeps both
            // sets of entries. Assigning null throws ArgumentNullException from AddRange.
            set { dropdownValues.AddRange(value); }
        }

        /// <summary>
        /// Converting a null Var throws NullReferenceException rather than producing a null string.
        /// </summary>
        public static implicit operator string(Var var)
        {
            return var.Value;
        }

        public Var()
        {
            dropdownValues = new List<string>();
        }
    }
}
