using System;
using Managers;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            ManagerFactory objFactory = new ManagerFactory();
            Console.WriteLine("Transaction started: " + objFactory.IsTransactionStarted);
        }
    }
}
