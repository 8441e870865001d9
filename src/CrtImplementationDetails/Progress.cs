/*
 * Nests a three-value enum whose members run from zero to two in order.
 */
namespace CrtImplementationDetails
{
    internal class Progress
    {
        internal enum State
        {
            NotStarted,
            Started,
            Completed
        }
    }
}
