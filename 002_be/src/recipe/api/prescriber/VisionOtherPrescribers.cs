/*
 * Defines the three visibility settings for other prescribers as a Java-style enum held in static
 * singleton instances. The static constructor creates OPEN, LOCKED and GMD_PRESCRIBER with
 * ordinals 0 to 2 and stores them in allValues. values() returns a copy of that array, and valueOf
 * resolves a constant by its exact name through java.lang.Enum. PutVisionOtherPrescribers requests
 * carry these settings, and PrescriptionWrapper reads them back.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace be.recipe.api.prescriber
{
    [Serializable]
    [Signature("Ljava/lang/Enum<Lbe/recipe/api/prescriber/VisionOtherPrescribers;>;")]
    [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
    public sealed class VisionOtherPrescribers : global::java.lang.Enum
    {
        /// <summary>
        /// These backing fields are each assigned once in the static constructor and read through
        /// the upper-case properties.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static VisionOtherPrescribers open;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static VisionOtherPrescribers locked;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static VisionOtherPrescribers gmdPrescriber;
        /// <summary>
        /// Every constant in ordinal order, kept private; values() only ever exposes copies.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static VisionOtherPrescribers[] allValues;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static VisionOtherPrescribers OPEN
        {
            [HideFromJava]
            get => open;
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static VisionOtherPrescribers LOCKED
        {
            [HideFromJava]
            get => locked;
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static VisionOtherPrescribers GMD_PRESCRIBER
        {
            [HideFromJava]
            get => gmdPrescriber;
        }

        /// <summary>
        /// The body is empty, but calling it triggers the static constructor, so the three
        /// constants exist before it returns.
        /// </summary>
        [SpecialName]
        public static void initialize()
        {
        }

        [LineNumberTable(4)]
        public static VisionOtherPrescribers valueOf(string name)
        {
            // Names must match the constant name exactly. "GMD_PRESCRIBER" resolves to the
            // gmdPrescriber instance, while "gmdPrescriber" or "open" makes java.lang.Enum.valueOf
            // throw IllegalArgumentException.
            return (VisionOtherPrescribers)global::java.lang.Enum.valueOf((global::java.lang.Class)ClassLiteral<VisionOtherPrescribers>.Value, name);
        }

        [Signature("()V")]
        [LineNumberTable(4)]
        [Modifiers(Modifiers.Private)]
        private VisionOtherPrescribers(string str, int i)
            : base(str, i)
        {
            GC.KeepAlive(this);
        }

        [LineNumberTable(4)]
        public static VisionOtherPrescribers[] values()
        {
            // Makes a shallow copy on each call: the array may be changed freely, while the
            // instances in it stay shared singletons.
            return (VisionOtherPrescribers[])allValues.Clone();
        }

        /// <summary>
        /// Plain .NET mirror of the constants, hidden from Java, in the same order as their
        /// ordinals.
        /// </summary>
        [Serializable]
        [HideFromJava]
        public enum __Enum
        {
            OPEN,
            LOCKED,
            GMD_PRESCRIBER
        }

        [LineNumberTable(new byte[]
        {
            159,
            141,
            98,
            113,
            113,
            241,
            61
        })]
        static VisionOtherPrescribers()
        {
            // Creation order fixes the ordinals at 0, 1 and 2, which java.lang.Enum uses for
            // ordinal() and comparison. Reordering these lines changes how the constants compare.
            open = new VisionOtherPrescribers("OPEN", 0);
            locked = new VisionOtherPrescribers("LOCKED", 1);
            gmdPrescriber = new VisionOtherPrescribers("GMD_PRESCRIBER", 2);
            // Filled only after all three instances exist, so no slot is null; the size of 3 must
            // change together with the constants.
            allValues = new VisionOtherPrescribers[3]
            {
                open,
                locked,
                gmdPrescriber
            };
        }
    }
}
