namespace Draderel.Interface
{
    /// <summary>
    ///     A value set inside an action and read after it.
    /// </summary>
    public class InterfaceValue<T>
    {
        public T Value { get; set; }

        public static implicit operator T(InterfaceValue<T> value)
        {
            return value.Value;
        }
    }
}
