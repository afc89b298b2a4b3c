/*
 * Holds a shared static balance, starting at 30, that Adjust lowers when its flag is true and
 * raises otherwise.
 */
namespace App.Holders
{
    class Tally
    {
        public static int LastBalance = 0;

        public Tally()
        {

        }

        public static int Balance = 30;

        public static void Adjust(bool ImReceived)
        {
            if (!ImReceived) { Balance += 1; }
            else
            {
                Balance -= 1;
            }
            LastBalance = Balance;
        }
    }
}
