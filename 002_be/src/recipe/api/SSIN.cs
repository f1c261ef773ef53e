/*
 * Wraps a string as an SSIN value; ssin passes the raw string and a Factory to
 * ExtendableString.construct, and the Factory can reach the private constructor because it is
 * nested here.
 */
using be.recipe.api.text;
using java8.util.function;

namespace be.recipe.api
{
  public class SSIN : ExtendableString
  {
      private SSIN(string value) : base(value)
      {
      }

      public static SSIN ssin(string ssin) {
          return (SSIN) ExtendableString.construct(ssin, new SSIN.Factory());
      }

      internal sealed class Factory : java.lang.Object, Function
      {
          internal Factory() {
          }

          public SSIN apply(string it) {
              return new SSIN(it);
          }

          /// <summary>
          /// The untyped Function entry point casts its argument to string and forwards it to the
          /// typed apply.
          /// </summary>
          object Function.apply(object obj) {
              return this.apply((string) obj);
          }
      }
  }
}
