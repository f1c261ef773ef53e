/*
 * Defines a closed set of eleven category values, named by the single letters S, H, D, C, E, B, I,
 * A, G, T and O. The type is built on java.lang.Enum, so each value behaves as a Java enum
 * constant with a name and an ordinal. The static constructor creates each constant once, with
 * ordinals 0 to 10 in that letter order, and then records them in a private array. values hands
 * out a copy of that array, valueOf looks a constant up by its exact name, and the public static
 * properties give C# callers direct access to the same eleven instances. A nested plain C# enum
 * lists the same names in the same order.
 */
namespace be.business.connector.recipe.utils;

using global::System;
using global::IKVM.Runtime;

/// <summary>
/// Each letter has exactly one instance, because the constructor is private and only the static
/// constructor calls it. Reference equality between two CategorieEnum values therefore matches
/// equality of their names or ordinals.
/// </summary>
[Serializable]
[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lbe/business/connector/recipe/utils/CategorieEnum;>;")]
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
public sealed class CategorieEnum : java.lang.Enum
{
  /// <summary>
  /// These constant fields are filled by the static constructor, which C# runs before any static
  /// member of the class is first used, so reading them through the properties never yields null.
  /// </summary>
  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  internal static global::be.business.connector.recipe.utils.CategorieEnum categorieS;

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  internal static global::be.business.connector.recipe.utils.CategorieEnum categorieH;

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  internal static global::be.business.connector.recipe.utils.CategorieEnum categorieD;

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  internal static global::be.business.connector.recipe.utils.CategorieEnum categorieC;

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  internal static global::be.business.connector.recipe.utils.CategorieEnum categorieE;

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  internal static global::be.business.connector.recipe.utils.CategorieEnum categorieB;

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  internal static global::be.business.connector.recipe.utils.CategorieEnum categorieI;

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  internal static global::be.business.connector.recipe.utils.CategorieEnum categorieA;

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  internal static global::be.business.connector.recipe.utils.CategorieEnum categorieG;

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  internal static global::be.business.connector.recipe.utils.CategorieEnum categorieT;

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  internal static global::be.business.connector.recipe.utils.CategorieEnum categorieO;

  /// <summary>
  /// Holds the constants in ordinal order, so index i is the constant whose ordinal is i; for
  /// example, index 2 is D.
  /// </summary>
  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
  private static global::be.business.connector.recipe.utils.CategorieEnum[] allValues;

  /// <summary>
  /// The name and ordinal are handed to java.lang.Enum, which stores them for name, ordinal,
  /// toString and compareTo.
  /// </summary>
  [global::IKVM.Attributes.LineNumberTable(12)]
  [global::IKVM.Attributes.Signature("()V")]
  private CategorieEnum(string str, int i)
    : base(str, i)
  {
    System.GC.KeepAlive((object)this);
  }

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static)]
  [global::IKVM.Attributes.LineNumberTable(12)]
  public static global::be.business.connector.recipe.utils.CategorieEnum[] values()
  {
    // Returns a shallow copy, so a caller that overwrites or reorders its array cannot change what
    // later calls receive. Every call allocates a new eleven-element array.
    return (global::be.business.connector.recipe.utils.CategorieEnum[])global::be.business.connector.recipe.utils.CategorieEnum.allValues.Clone();
  }

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static)]
  [global::IKVM.Attributes.LineNumberTable(12)]
  public static global::be.business.connector.recipe.utils.CategorieEnum valueOf(string name)
  {
    // Lookup is by exact, case-sensitive name through java.lang.Enum.valueOf. For example, "D"
    // yields the D constant with ordinal 2, while "d" or an unknown name throws
    // IllegalArgumentException and a null name throws NullPointerException.
    return (global::be.business.connector.recipe.utils.CategorieEnum)(object)java.lang.Enum.valueOf((java.lang.Class)(object)global::IKVM.Runtime.ClassLiteral<global::be.business.connector.recipe.utils.CategorieEnum>.Value, name);
  }

  [global::IKVM.Attributes.LineNumberTable(new byte[]
  {
    159,
    139,
    98,
    113,
    113,
    113,
    113,
    113,
    113,
    113,
    113,
    113,
    114,
    242,
    53
  })]
  static CategorieEnum()
  {
    // Ordinals follow creation order, so changing the order here or inserting a letter shifts the
    // ordinal of every later constant. Any such change must be matched in allValues and in the
    // nested __Enum.
    global::be.business.connector.recipe.utils.CategorieEnum.categorieS = new global::be.business.connector.recipe.utils.CategorieEnum("S", 0);
    global::be.business.connector.recipe.utils.CategorieEnum.categorieH = new global::be.business.connector.recipe.utils.CategorieEnum("H", 1);
    global::be.business.connector.recipe.utils.CategorieEnum.categorieD = new global::be.business.connector.recipe.utils.CategorieEnum("D", 2);
    global::be.business.connector.recipe.utils.CategorieEnum.categorieC = new global::be.business.connector.recipe.utils.CategorieEnum("C", 3);
    global::be.business.connector.recipe.utils.CategorieEnum.categorieE = new global::be.business.connector.recipe.utils.CategorieEnum("E", 4);
    global::be.business.connector.recipe.utils.CategorieEnum.categorieB = new global::be.business.connector.recipe.utils.CategorieEnum("B", 5);
    global::be.business.connector.recipe.utils.CategorieEnum.categorieI = new global::be.business.connector.recipe.utils.CategorieEnum("I", 6);
    global::be.business.connector.recipe.utils.CategorieEnum.categorieA = new global::be.business.connector.recipe.utils.CategorieEnum("A", 7);
    global::be.business.connector.recipe.utils.CategorieEnum.categorieG = new global::be.business.connector.recipe.utils.CategorieEnum("G", 8);
    global::be.business.connector.recipe.utils.CategorieEnum.categorieT = new global::be.business.connector.recipe.utils.CategorieEnum("T", 9);
    global::be.business.connector.recipe.utils.CategorieEnum.categorieO = new global::be.business.connector.recipe.utils.CategorieEnum("O", 10);
    // Built only after all eleven constants exist, so none of its entries is null.
    global::be.business.connector.recipe.utils.CategorieEnum.allValues = new global::be.business.connector.recipe.utils.CategorieEnum[]
    {
      global::be.business.connector.recipe.utils.CategorieEnum.categorieS,
      global::be.business.connector.recipe.utils.CategorieEnum.categorieH,
      global::be.business.connector.recipe.utils.CategorieEnum.categorieD,
      global::be.business.connector.recipe.utils.CategorieEnum.categorieC,
      global::be.business.connector.recipe.utils.CategorieEnum.categorieE,
      global::be.business.connector.recipe.utils.CategorieEnum.categorieB,
      global::be.business.connector.recipe.utils.CategorieEnum.categorieI,
      global::be.business.connector.recipe.utils.CategorieEnum.categorieA,
      global::be.business.connector.recipe.utils.CategorieEnum.categorieG,
      global::be.business.connector.recipe.utils.CategorieEnum.categorieT,
      global::be.business.connector.recipe.utils.CategorieEnum.categorieO
    };
  }

  /// <summary>
  /// Each property returns the same instance as its backing field on every access, and its getter
  /// is marked to be hidden from the Java view of the class.
  /// </summary>
  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  public static CategorieEnum S
  {
    [global::IKVM.Attributes.HideFromJava] get => global::be.business.connector.recipe.utils.CategorieEnum.categorieS;
  }

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  public static CategorieEnum H
  {
    [global::IKVM.Attributes.HideFromJava] get => global::be.business.connector.recipe.utils.CategorieEnum.categorieH;
  }

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  public static CategorieEnum D
  {
    [global::IKVM.Attributes.HideFromJava] get => global::be.business.connector.recipe.utils.CategorieEnum.categorieD;
  }

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  public static CategorieEnum C
  {
    [global::IKVM.Attributes.HideFromJava] get => global::be.business.connector.recipe.utils.CategorieEnum.categorieC;
  }

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  public static CategorieEnum E
  {
    [global::IKVM.Attributes.HideFromJava] get => global::be.business.connector.recipe.utils.CategorieEnum.categorieE;
  }

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  public static CategorieEnum B
  {
    [global::IKVM.Attributes.HideFromJava] get => global::be.business.connector.recipe.utils.CategorieEnum.categorieB;
  }

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  public static CategorieEnum I
  {
    [global::IKVM.Attributes.HideFromJava] get => global::be.business.connector.recipe.utils.CategorieEnum.categorieI;
  }

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  public static CategorieEnum A
  {
    // A has ordinal 7 and E has ordinal 4, so A.compareTo(E) is positive. Sorting therefore
    // follows creation order, not alphabetical order.
    [global::IKVM.Attributes.HideFromJava] get => global::be.business.connector.recipe.utils.CategorieEnum.categorieA;
  }

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  public static CategorieEnum G
  {
    [global::IKVM.Attributes.HideFromJava] get => global::be.business.connector.recipe.utils.CategorieEnum.categorieG;
  }

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  public static CategorieEnum T
  {
    [global::IKVM.Attributes.HideFromJava] get => global::be.business.connector.recipe.utils.CategorieEnum.categorieT;
  }

  [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
  public static CategorieEnum O
  {
    // O is the last constant, with ordinal 10, so values has length 11 and valueOf("O") returns
    // this instance.
    [global::IKVM.Attributes.HideFromJava] get => global::be.business.connector.recipe.utils.CategorieEnum.categorieO;
  }

  /// <summary>
  /// The members take C#'s default numbering from 0, so they line up with the ordinals: S is 0 and
  /// O is 10. This lets (int)__Enum.D be compared with D.ordinal(), both 2, and adding a constant
  /// above without a member here in the same position breaks that match.
  /// </summary>
  [Serializable]
  [global::IKVM.Attributes.HideFromJava]
  public enum __Enum
  {
    /// <summary>
    /// This is a field of an enum type corresponding to the Java enum constant <code>S</code>.
    /// </summary>
    S,
    /// <summary>
    /// This is a field of an enum type corresponding to the Java enum constant <code>H</code>.
    /// </summary>
    H,
    /// <summary>
    /// This is a field of an enum type corresponding to the Java enum constant <code>D</code>.
    /// </summary>
    D,
    /// <summary>
    /// This is a field of an enum type corresponding to the Java enum constant <code>C</code>.
    /// </summary>
    C,
    /// <summary>
    /// This is a field of an enum type corresponding to the Java enum constant <code>E</code>.
    /// </summary>
    E,
    /// <summary>
    /// This is a field of an enum type corresponding to the Java enum constant <code>B</code>.
    /// </summary>
    B,
    /// <summary>
    /// This is a field of an enum type corresponding to the Java enum constant <code>I</code>.
    /// </summary>
    I,
    /// <summary>
    /// This is a field of an enum type corresponding to the Java enum constant <code>A</code>.
    /// </summary>
    A,
    /// <summary>
    /// This is a field of an enum type corresponding to the Java enum constant <code>G</code>.
    /// </summary>
    G,
    /// <summary>
    /// This is a field of an enum type corresponding to the Java enum constant <code>T</code>.
    /// </summary>
    T,
    /// <summary>
    /// This is a field of an enum type corresponding to the Java enum constant <code>O</code>.
    /// </summary>
    O,
  }
}
