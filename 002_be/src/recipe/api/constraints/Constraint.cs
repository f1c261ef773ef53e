/*
 * Defines dotted message keys for validation errors, plus two Bean Validation constraint
 * annotations, PrescriberAllowed and SSIN, exposed to .NET through IKVM attributes. Each
 * annotation names a nested Validator class. At runtime the validation framework runs that class
 * on annotated types or fields. RUNTIME retention keeps the annotations visible to reflection,
 * which that lookup depends on. The message() default is the key reported when a check fails.
 */
using System;
using IKVM.Attributes;

using java.lang;
using java.lang.annotation;

using javax.validation;

namespace be.recipe.api.constraints
{
    /// <summary>
    /// Holds shared error keys as constants, so callers compare against one spelling of each key.
    /// </summary>
    public interface Constraint
    {
        public const string valid = "valid";
        public const string @required = "required";
        public const string not_found = "not.found";
        public const string not_blank = "not.blank";
        public const string known = "known";
        public const string not_true = "not.true";
        public const string illegal_access = "illegal.access";
        public const string unique = "unique";
    }

    [Target(new ElementType[] { ElementType.TYPE, ElementType.FIELD })]
    [javax.validation.Constraint(validatedBy = new Type[] { typeof(PrescriberAllowed.Validator) })]
    [Retention(RetentionPolicy.RUNTIME)]
    [Documented]
    [AnnotationAttribute("be.recipe.api.constraints.PrescriberAllowedAttribute")]
    [Modifiers(Modifiers.Public | Modifiers.Abstract | Modifiers.Interface | Modifiers.Annotation)]
    [Implements(new string[] { "java.lang.annotation.Annotation" })]
    public partial interface PrescriberAllowed : Annotation
    {
        // This value must stay equal to the message() default just below, because code that checks
        // the reported key against the constant relies on the two matching.
        public const string PRESCRIBER_NOT_ALLOWED = "error.permission.required.to.prescribe.medication";
        [AnnotationDefault("error.permission.required.to.prescribe.medication")]
        string message();

        // Bean Validation expects groups() and payload() on every constraint annotation. groups
        // selects which validation groups run the check, and payload carries metadata for clients.
        [AnnotationDefault(new object[] { (byte)91 })]
        [Signature("()[Ljava/lang/Class<*>;")]
        global::java.lang.Class[] groups();

        [AnnotationDefault(new object[] { (byte)91 })]
        [Signature("()[Ljava/lang/Class<+Ljavax/validation/Payload;>;")]
        global::java.lang.Class[] payload();
    }

    [Target(new ElementType[] { ElementType.TYPE, ElementType.FIELD })]
    [javax.validation.Constraint(validatedBy = new Type[] { typeof(global::be.recipe.api.constraints.SSIN.Validator) })]
    [Retention(RetentionPolicy.RUNTIME)]
    [Documented]
    [AnnotationAttribute("be.recipe.api.constraints.SSINAttribute")]
    [Modifiers(Modifiers.Public | Modifiers.Abstract | Modifiers.Interface | Modifiers.Annotation)]
    [Implements(new string[] { "java.lang.annotation.Annotation" })]
    public partial interface SSIN : Annotation
    {
        // This value matches the message() default below. An SSIN value that fails its Validator
        // reports this key unless the use site overrides message.
        public const string invalid_ssin_format = "invalid.ssin.format";
        [AnnotationDefault("invalid.ssin.format")]
        string message();

        [AnnotationDefault(new object[] { (byte)91 })]
        [Signature("()[Ljava/lang/Class<*>;")]
        global::java.lang.Class[] groups();

        [AnnotationDefault(new object[] { (byte)91 })]
        [Signature("()[Ljava/lang/Class<+Ljavax/validation/Payload;>;")]
        global::java.lang.Class[] payload();
    }
}
