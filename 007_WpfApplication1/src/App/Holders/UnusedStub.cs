/*
 * An empty class whose constructor does nothing.
 */
namespace App.Holders
{
    class UnusedStub
    {
        public UnusedStub()
        {
        }
    }
}
