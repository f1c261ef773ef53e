/*
 * Describes a page of results as an offset and a count and cannot be changed once built; offset
 * starts with a count of 50, the declared maximum. next and previous step the offset by count and
 * keep the count, for example offset 100 with count 20 gives 120 and 80.
 */
using javax.validation.constraints;

namespace be.recipe.api.series
{
  public class Window : java.lang.Object
  {
    private Window(int offset, int count) {
      this.offsetValue = offset;
      this.countValue = count;
    }

    public static Window offset(int offset) {
      return new Window(offset, 50);
    }

    public virtual Window count(int count) {
      return new Window(this.offsetValue, count);
    }

    public virtual Window previous()
    {
      // Only an offset of exactly 0 returns this same window unchanged.
      bool atStart = 0 == this.offsetValue;
      return atStart ? this : offset(this.offsetValue - this.countValue).count(this.countValue);
    }

    public virtual Window next() {
      return offset(this.offsetValue + this.countValue).count(this.countValue);
    }

    public int Offset {
      get { return this.offsetValue; }
    }

    public int Count {
      get { return this.countValue; }
    }

    /// <summary>
    /// These bounds are annotations for bean validation; the constructor does not check them.
    /// </summary>
    [Min(0, message = "lowerbound")]
    internal int offsetValue;

    [Min(1, message = "lowerbound")]
    [Max(50, message = "upperbound")]
    internal int countValue;
  }
}
