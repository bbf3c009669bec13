namespace Draderel.Common.Database
{
    /// <summary>A Wawi column registered by its name in the table (<see cref="Column.Name"/>) and what it holds.</summary>
    public class WawiColumn : Column
    {
        private ParameterType param;

        public ParameterType Param
        {
            get { return param; }
            set
            {
                param = value;
                Key = value == ParameterType.Key;
            }
        }
    }
}
