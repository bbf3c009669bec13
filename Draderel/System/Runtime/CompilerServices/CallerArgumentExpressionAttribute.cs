// Stands in for the attribute of .NET 6 and later, which .NET Framework 4.8 lacks; the compiler honours it by its name.
namespace System.Runtime.CompilerServices
{
    /// <summary>The parameter takes the text of the argument given for another parameter of the method.</summary>
    [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false, Inherited = false)]
    internal sealed class CallerArgumentExpressionAttribute : Attribute
    {
        public CallerArgumentExpressionAttribute(string parameterName)
        {
            ParameterName = parameterName;
        }

        public string ParameterName { get; }
    }
}
