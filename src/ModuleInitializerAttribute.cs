namespace System.Runtime.CompilerServices
{
    // net48 lacks it; the compiler only needs its name to run a method when the module loads.
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
