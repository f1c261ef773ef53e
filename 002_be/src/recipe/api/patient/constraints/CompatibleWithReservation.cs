/*
 * Declares a class-level Bean Validation constraint, exposed through IKVM, whose nested Validator
 * runs at runtime. Because it is Inherited, subclasses of an annotated type carry the check too.
 */
using System;
using java.lang;
using java.lang.annotation;
using javax.validation;
using IKVM.Attributes;

namespace be.recipe.api.patient.constraints
{
    [Target(new ElementType[] { ElementType.TYPE })]
    [Documented]
    [Constraint(validatedBy = new Type[] { typeof(Validator) })]
    [Retention(RetentionPolicy.RUNTIME)]
    [Inherited]
    [AnnotationAttribute("be.recipe.api.patient.constraints.CompatibleWithReservationAttribute")]
    [Modifiers(Modifiers.Public | Modifiers.Abstract | Modifiers.Interface | Modifiers.Annotation)]
    [Implements(new string[] { "java.lang.annotation.Annotation" })]
    public partial interface CompatibleWithReservation : Annotation
    {
        // A failed check reports this key unless the annotation's use site supplies another
        // message.
        [AnnotationDefault("error.vision.reservation.notcompatible1")]
        string message();

        // groups and payload are the standard constraint members, used for choosing validation
        // groups and attaching client metadata.
        [AnnotationDefault(new object[] { (byte)91 })]
        [Signature("()[Ljava/lang/Class<*>;")]
        global::java.lang.Class[] groups();

        [AnnotationDefault(new object[] { (byte)91 })]
        [Signature("()[Ljava/lang/Class<+Ljavax/validation/Payload;>;")]
        global::java.lang.Class[] payload();
    }
}
