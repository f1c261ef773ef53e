/*
 * Defines the six kinds of prescriber as a Java-style enum whose constants are static singleton
 * instances, each also an owner of a message cipher key. The static constructor creates the
 * instances in declaration order with ordinals 0 to 5 and records them in allValues. values()
 * hands out copies of that array, and valueOf looks constants up by name through java.lang.Enum.
 * process does double dispatch: it passes the instance itself to a Prescription.OnContent
 * processor. An object-typed overload casts its argument and forwards to that method.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using be.recipe.api.prescriber;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace be.recipe.api.prescriber
{
    [Signature("Ljava/lang/Enum<Lbe/recipe/api/prescriber/PrescriberType;>;Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<Lbe/recipe/api/Prescription$OnContent;>;")]
    [Implements(new string[] {"be.recipe.api.crypto.Message$Cipher$Key$Owner"})]
    [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
    [Serializable]
    public sealed class PrescriberType : global::java.lang.Enum, global::be.recipe.api.crypto.Message.Cipher.Key.Owner
    {
        // These backing fields are assigned once in the static constructor and read through the
        // upper-case properties below.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static PrescriberType doctor;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static PrescriberType dentist;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static PrescriberType physiotherapist;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static PrescriberType nurse;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static PrescriberType midwife;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static PrescriberType hospital;
        // Holds every constant in ordinal order; values() returns only copies, so changes to a
        // returned array never reach this one.
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static PrescriberType[] allValues;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static PrescriberType DOCTOR
        {
            [HideFromJava]
            get => doctor;
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static PrescriberType DENTIST
        {
            [HideFromJava]
            get => dentist;
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static PrescriberType PHYSIOTHERAPIST
        {
            [HideFromJava]
            get => physiotherapist;
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static PrescriberType NURSE
        {
            [HideFromJava]
            get => nurse;
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static PrescriberType MIDWIFE
        {
            [HideFromJava]
            get => midwife;
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static PrescriberType HOSPITAL
        {
            [HideFromJava]
            get => hospital;
        }

        // The body is empty, but calling it forces the static constructor to run first, so all six
        // constants exist once it returns.
        [SpecialName]
        public static void initialize()
        {
        }

        [LineNumberTable(6)]
        public static PrescriberType valueOf(string name)
        {
            // Matching uses the exact constant name, e.g. "NURSE" yields the nurse instance. A
            // lower-case or unknown name makes java.lang.Enum.valueOf throw
            // IllegalArgumentException.
            return (PrescriberType)global::java.lang.Enum.valueOf((global::java.lang.Class)ClassLiteral<PrescriberType>.Value, name);
        }

        [LineNumberTable(new byte[]
        {
            159,
            138,
            66,
            106
        })]
        public void process(Prescription.OnContent processor)
        {
            // The processor decides what to do for each prescriber kind; this class adds no logic
            // of its own.
            processor.process(this);
        }

        // The constructor is private, so the six instances built in the static constructor are the
        // only ones; the name and ordinal are stored by java.lang.Enum.
        [Signature("()V")]
        [LineNumberTable(6)]
        [Modifiers(Modifiers.Private)]
        private PrescriberType(string str, int i)
            : base(str, i)
        {
            GC.KeepAlive(this);
        }

        [LineNumberTable(6)]
        public static PrescriberType[] values()
        {
            // Returns a fresh shallow copy on each call, so callers may reorder or overwrite the
            // array without affecting allValues or later calls.
            return (PrescriberType[])allValues.Clone();
        }

        [LineNumberTable(6)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        public void process(object obj)
        {
            // Object-typed entry point for the generic key-owner interface. An argument that is
            // not a Prescription.OnContent fails this cast before any processing happens.
            process((Prescription.OnContent)obj);
        }

        // Plain .NET mirror of the constants, hidden from Java; its member order matches the
        // ordinals assigned in the static constructor.
        [Serializable]
        [HideFromJava]
        public enum __Enum
        {
            DOCTOR,
            DENTIST,
            PHYSIOTHERAPIST,
            NURSE,
            MIDWIFE,
            HOSPITAL
        }

        [LineNumberTable(new byte[]
        {
            159,
            141,
            162,
            113,
            113,
            113,
            113,
            113,
            241,
            58
        })]
        static PrescriberType()
        {
            // Ordinals follow declaration order, from 0 for DOCTOR to 5 for HOSPITAL. These values
            // define how the constants compare and order.
            doctor = new PrescriberType("DOCTOR", 0);
            dentist = new PrescriberType("DENTIST", 1);
            physiotherapist = new PrescriberType("PHYSIOTHERAPIST", 2);
            nurse = new PrescriberType("NURSE", 3);
            midwife = new PrescriberType("MIDWIFE", 4);
            hospital = new PrescriberType("HOSPITAL", 5);
            // Built only after all six instances exist, so no slot is null. The fixed size of 6
            // must change together with the list of constants.
            allValues = new PrescriberType[6]
            {
                doctor,
                dentist,
                physiotherapist,
                nurse,
                midwife,
                hospital
            };
        }
    }
}
