/*
 * Adapts the static method WhileOps.aoe to the IntFunction interface through one shared object,
 * with its result returned as object. The static constructor creates that object before any static
 * member runs, so GetInstance does not return null. Initialize has an empty body; calling it only
 * makes sure the static constructor has already run.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using java.util;
using java8.util;
using java8.util.function;
using stream = java8.util.stream;
using IKVM.Attributes;
using IKVM.Runtime;
using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;
using LineNumberTableAttribute = IKVM.Attributes.LineNumberTableAttribute;
using InnerClassAttribute = IKVM.Attributes.InnerClassAttribute;
using SignatureAttribute = IKVM.Attributes.SignatureAttribute;

namespace java8.util.stream
{
	  [SourceFile(null)]
	  [Modifiers(Modifiers.Final | Modifiers.Super | Modifiers.Synthetic)]
	  internal sealed class WhileOpsIntFunction : global::java.lang.Object, IntFunction
	  {
	    /// <summary>
	    /// Passes the int argument straight through and returns whatever the static method
	    /// produces.
	    /// </summary>
	    public object apply(int i)
	    {
	      return global::java8.util.stream.WhileOps.aoe(i);
	    }
	    
	    [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
	    private static WhileOpsIntFunction instance;
	    public static IntFunction GetInstance()
	    {
	      return instance;
	    }
	    public static void Initialize()
	    {
	    }
	    
	    
	    
	    /// <summary>
	    /// Private, so the object built by the static constructor is the only instance.
	    /// </summary>
	    private WhileOpsIntFunction() : base()
	    {
	    }
	    static WhileOpsIntFunction()
	    {
	      instance = new WhileOpsIntFunction();
	    }
	  }
}
