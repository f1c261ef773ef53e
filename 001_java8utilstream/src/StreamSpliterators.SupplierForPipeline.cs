/*
 * Binds one StreamSpliterators.DoubleWrappingSpliterator to a BooleanSupplier. Code that expects a
 * plain BooleanSupplier can then ask a static method of that spliterator's class about this
 * particular spliterator. Create is the only way to build one because the constructor is private.
 * Each call to Create yields a new supplier tied to the spliterator it was given.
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
	  internal sealed class DoubleWrappingBooleanSupplier : global::java.lang.Object, BooleanSupplier
	  {
	    public bool getAsBoolean()
	    {
	      // Nothing is cached: every call hands the stored reference to the static method again
	      // and returns that method's answer.
	      return global::java8.util.stream.StreamSpliterators.DoubleWrappingSpliterator.ann(spliterator);
	    }
	    
	    
	    public static BooleanSupplier Create(global::java8.util.stream.StreamSpliterators.DoubleWrappingSpliterator ssdws)
	    {
	      return new DoubleWrappingBooleanSupplier(ssdws);
	    }
	    
	    
	    
	    /// <summary>
	    /// There is no null check here. A null spliterator is stored as is and is passed on by
	    /// every getAsBoolean call.
	    /// </summary>
	    private DoubleWrappingBooleanSupplier(global::java8.util.stream.StreamSpliterators.DoubleWrappingSpliterator ssdws) : base()
	    {
	      spliterator = ssdws;
	    }
	    
	    /// <summary>
	    /// Set once in the constructor and never reassigned, so a supplier stays tied to one
	    /// spliterator.
	    /// </summary>
	    [Modifiers(Modifiers.Private | Modifiers.Final)]
	    private global::java8.util.stream.StreamSpliterators.DoubleWrappingSpliterator spliterator;
	  }
}
