/*
 * Declares shift directions and numbered operator precedence levels.
 */
namespace Resources
{
    public enum ShiftDirection
    {
        Right,
        Left
    }

    public enum Precedence
    {
        /// <summary>
        /// Values descend from None (11) to Plus (5).
        /// </summary>
        None = 11, Unary = 10, Power = 9, Times = 8, Div = 7, Modulus = 6, Plus = 5
    }
}
