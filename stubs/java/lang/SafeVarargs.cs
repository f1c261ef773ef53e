// Stand-in for java.lang.SafeVarargs, in the global namespace because the code applies it without importing java.lang.
using System;

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
public sealed class SafeVarargsAttribute : Attribute
{
}
