/*
 * Holds no state; its constructor and Clear do nothing.
 */
namespace DorneLix.Adam.Rain {
  public class AIMemory {
    public AIMemory() {
    }

    public void Clear() {
    }
  }
}
