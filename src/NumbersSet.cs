/*
 * Loads a file with one Numbers per line and echoes every row, then applies an action to each row
 * in turn and prints the result.
 */
using System;
using System.IO;

namespace Quality
{
    class NumbersSet
    {
        private Numbers[] set;
        public int Length;
        public NumbersSet(String filename)
        {   
            
            Console.WriteLine("Pobieranie danych z pliku " + filename);
            // Every line becomes one set, including blank ones, whose single empty token fails
            // parsing and marks that row invalid.
            String[] lines = File.ReadAllLines(filename);
            Length = lines.Length;
            set=new Numbers[Length];
            for (int i = 0; i < Length; i++)
            {
                set[i] = new Numbers(lines[i]);
                
            }
            // Only the Write(i) call is the loop body; the summary after it prints once.
            for (int i = 0; i < Length; i++)
       // Wypisanie elementu zestawu na stdout
              Write(i);
              Console.WriteLine("Zakończono pobieranie danych - liczba zestawów: "
              + Length.ToString());
              Console.WriteLine();
        }
         public void Write(int i)
        {
                  Console.WriteLine("ZESTAW "+(i+1).ToString()+":");
                  set[i].Write();
        }
        public void WriteAll()
        {
            for (int i = 0; i < Length; i++)
                Write(i);
        }
      
        
        /// <summary>
        /// Rows are processed and printed one at a time, so each printed row already reflects the
        /// action.
        /// </summary>
        public void DoAction(Action<Numbers> action, String actionName)
        {
            Console.WriteLine(actionName);
            for (int i = 0; i < Length; i++)
            {
                action(set[i]);
                Write(i);
               
            }
            Console.WriteLine();
        }
        

        
        

    }
}
