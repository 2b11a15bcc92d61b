/*
 * Members have explicit values 0 and 2; no member has the value 1.
 */
namespace SpravceZnalosti.BaseObjects {
    public enum UdalostStav : int {
        Vyřešeno = 2,
        Zadáno = 0,
    }
}
