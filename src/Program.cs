/*
 * Takes a data file path as the first argument and reports a missing argument or file; otherwise
 * it loads the file and prints every row sorted ascending.
 */
using System;
using System.Linq;
using System.IO;


namespace Quality
{
    class Program
    {
        static NumbersSet Liczby;
        static void Main(string[] args)
        {
            if (args.Count() == 0)
            { 
             Console.WriteLine("Program oczekuje jednego parmetru - nazwy pliku z danymi");
            }
            else if (!File.Exists(args[0]))
            {
                Console.WriteLine("Nie znaleziono pliku " + args[0]);
            }
            else 
            {
                // Only args[0] is used; later arguments are ignored.
                Liczby = new NumbersSet(args[0]);
                Liczby.DoAction(Numbers.SortBubble, "POSORTOWANE");
            }
           
       
        }
    }
}
