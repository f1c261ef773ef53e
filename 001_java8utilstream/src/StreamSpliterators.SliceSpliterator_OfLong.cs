/*
 * Adapts a static long-taking method of StreamSpliterators.SliceSpliterator.OfLong to the
 * LongConsumer interface through one shared object. The static constructor creates that object
 * before any static member runs, so GetInstance does not return null. Initialize has an empty
 * body; calling it only makes sure the static constructor has already run.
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
	  internal sealed class SliceOfLongConsumer : global::java.lang.Object, LongConsumer
	  {
	    /// <summary>
	    /// Forwards each value unchanged. There are no instance fields, so the single object can
	    /// serve every caller.
	    /// </summary>
	    public void accept(long l)
	    {
	      global::java8.util.stream.StreamSpliterators.SliceSpliterator.OfLong.brr(l);
	    }
	    
	    [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
	    private static SliceOfLongConsumer instance;
	    public static LongConsumer GetInstance()
	    {
	      return instance;
	    }
	    public static void Initialize()
	    {
	    }
	    
	    
	    
	    /// <summary>
	    /// Private, so the object built by the static constructor is the only instance.
	    /// </summary>
	    private SliceOfLongConsumer() : base()
	    {
	    }
	    static SliceOfLongConsumer()
	    {
	      instance = new SliceOfLongConsumer();
	    }
	  }
}
