/*
 * Integer addition helper used by the console program.
 */
namespace myMethodComment
{
    class Calculator
    {
        /// <summary>
        /// Overflow wraps unless checked arithmetic is enabled.
        /// </summary>
        public int Add(int i, int j) { return (i + j); }
    }
}
