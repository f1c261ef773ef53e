/*
 * Describes a sort request as an enum attribute plus a direction, and cannot be changed once
 * built. sortedBy starts in ascending order and order returns a new copy with the direction
 * swapped in. Order reproduces a two-valued Java enum with ordinals 0 and 1.
 */
using IKVM.Runtime;
using java.lang;

namespace be.recipe.api.series
{
  public class SortedBy : java.lang.Object
  {
      private SortedBy(Enum attribute, SortedBy.Order order) {
          this.attributeValue = attribute;
          this.orderValue = order;
      }

      public static SortedBy sortedBy(Enum attribute) {
          return new SortedBy(attribute, SortedBy.Order.ascendingOrder);
      }

      /// <summary>
      /// Returns a new SortedBy; the receiver keeps its previous order.
      /// </summary>
      public virtual SortedBy order(SortedBy.Order order) {
          return new SortedBy(this.attributeValue, order);
      }

      public Enum attribute {
        get { return this.attributeValue; }
      }

      public SortedBy.Order sortOrder {
        get { return this.orderValue; }
      }

      public sealed class Order : Enum
      {
          private Order(string name, int ordinal) : base(name, ordinal) {
          }

          /// <summary>
          /// Returns a copy of the array, so a caller that overwrites entries cannot alter the
          /// shared list.
          /// </summary>
          public static SortedBy.Order[] values() {
              return (SortedBy.Order[]) allValues.Clone();
          }

          /// <summary>
          /// Matches the registered names "ascending" and "descending", not the field names, and
          /// throws for any other name.
          /// </summary>
          public static SortedBy.Order valueOf(string name) {
              return (SortedBy.Order) Enum.valueOf(ClassLiteral<SortedBy.Order>.Value, name);
          }

          /// <summary>
          /// Fixes the ordinals 0 and 1 and the order of values().
          /// </summary>
          static Order() {
              SortedBy.Order.ascendingOrder = new SortedBy.Order("ascending", 0);
              SortedBy.Order.descendingOrder = new SortedBy.Order("descending", 1);
              SortedBy.Order.allValues = new SortedBy.Order[]{SortedBy.Order.ascendingOrder, SortedBy.Order.descendingOrder};
          }

          public static SortedBy.Order ascending {
            get { return ascendingOrder; }
          }

          public static SortedBy.Order descending {
            get { return descendingOrder; }
          }

        internal static SortedBy.Order ascendingOrder;

        internal static SortedBy.Order descendingOrder;

        private static SortedBy.Order[] allValues;
      }

      internal SortedBy.Order orderValue;

      internal Enum attributeValue;
  }
}
