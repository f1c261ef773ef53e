/*
 * Declares a validation constraint that is kept at runtime and may be placed on types and fields.
 * It carries the usual message, groups and payload attributes, and its declared validator is
 * Known's Validator. RoutingValidator is a validator that chooses a delegate per value: it looks
 * up the value's exact runtime class in a map and passes the value and context to the Validator
 * found there.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.extensions;
using java.lang;
using java.lang.annotation;
using java.util;
using javax.validation;
using Modifiers = IKVM.Attributes.Modifiers;

namespace be.recipe.api.constraints
{
	[Inherited(new object[] { (byte)64, "Ljava/lang/annotation/Inherited;" })]
	[AnnotationAttributeAttribute("be.recipe.api.constraints.KnownAttribute")]
	[Documented(new object[] { (byte)64, "Ljava/lang/annotation/Documented;" })]
	[Target(new object[] { (byte)64, "Ljava/lang/annotation/Target;", "value", new object[] { (byte)91, new object[] { (byte)101, "Ljava/lang/annotation/ElementType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "TYPE" }, new object[] { (byte)101, "Ljava/lang/annotation/ElementType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } } })]
	[Constraint(new object[] { (byte)64, "Ljavax/validation/Constraint;", "validatedBy", new object[] { (byte)91, new object[] { (byte)99, "Lbe/recipe/api/constraints/Known+Validator, recipe-kmehr-business-connector-recipe-net472, Version=4/8/2/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } } })]
	[Implements(new string[] {
		"java.lang.annotation.Annotation"})]
	[Retention(new object[] { (byte)64, "Ljava/lang/annotation/Retention;", "value", new object[] { (byte)101, "Ljava/lang/annotation/RetentionPolicy, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "RUNTIME" } })]
	[Modifiers(Modifiers.Public | Modifiers.Abstract | Modifiers.Interface | Modifiers.Annotation)]
	public partial interface Known : global::java.lang.annotation.Annotation
	{
		// Default violation message when the annotation does not give one.
		[AnnotationDefault("unknown")]
		string message();

		// An empty array by default, so the constraint applies only to the default group unless
		// groups are listed.
		[Signature("()[Ljava/lang/Class<*>;")]
		[AnnotationDefault(new object[] { (byte)91 })]
		global::java.lang.Class[] groups();

		// Empty by default; lists payload types attached to the constraint.
		[Signature("()[Ljava/lang/Class<+Ljavax/validation/Payload;>;")]
		[AnnotationDefault(new object[] { (byte)91 })]
		global::java.lang.Class[] payload();

		[Modifiers(Modifiers.Public | Modifiers.Static)]
		[InnerClass(null, Modifiers.Public | Modifiers.Static)]
		[Implements(new string[] {
			"be.recipe.api.constraints.Known$Validator"})]
		public class RoutingValidator : global::java.lang.Object, global::javax.validation.ConstraintValidator, global::be.recipe.api.constraints.Known.Validator
		{
			// Keys are concrete classes, and values are the Validator used for instances of
			// exactly that class.
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			[Signature("Ljava/util/Map<Ljava/lang/Class<*>;Lbe/recipe/api/constraints/Known$Validator;>;")]
			private Map map;

			[LineNumberTable(new byte[] { 159, 134, 130, 105, 104 })]
			[Modifiers(Modifiers.Public)]
			[Signature("(Ljava/util/Map<Ljava/lang/Class<*>;Lbe/recipe/api/constraints/Known$Validator;>;)V")]
			public RoutingValidator(Map map)
			{
				// The supplied map is stored as given, so later changes to it change the routing.
				this.map = map;
			}

			[LineNumberTable(new byte[] { 159, 132, 66, 127, 24 })]
			public virtual bool isValid(object it, ConstraintValidatorContext context)
			{
				// A null value is treated as valid, since getClass cannot be called on it.
				if (it == null)
				{
					return true;
				}
				// Matching uses getClass, so only the exact class counts. For example, a value
				// whose superclass is a key, but whose own class is not, is not matched and falls
				// through to the exception.
				if (map.containsKey(it.getClass()))
				{
					return ((Validator)map.get(it.getClass())).isValid(it, context);
				}
				// An unmapped class is treated as a setup error: the method throws instead of
				// reporting the value as invalid.
				throw new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuilder().append("No validator found for ").append(it.getClass()).append("!").toString());
			}

			[HideFromJava]
			public virtual void initialize(global::java.lang.annotation.Annotation annotation)
			{
				// The annotation is handed to the interface's default initialize and is not stored
				// here.
				global::javax.validation.ConstraintValidator.__DefaultMethods.initialize(this, annotation);
			}
		}
	}
}
