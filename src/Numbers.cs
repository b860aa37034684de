/*
 * Parses one line of whitespace-separated numbers, then prints them and bubble-sorts them in
 * place; any token that fails to parse marks the row invalid.
 */
using System;


namespace Quality
{
    class Numbers
    {
        private double[] numbers;
        public int Length;

        public Numbers(String line)
        { 
           // Split() cuts on whitespace, so doubled spaces give an empty token that fails parsing.
           String[] parts = line.Split();
            Length = parts.Length;
            numbers = new double[Length];
            for (int i = 0; i < Length; i++)
            {
                try
                {
                    numbers[i] = Double.Parse(parts[i]);
                }
                catch
                {
                    numbers = null;
                    // Length -1 also ends the loop, since i < -1 is false.
                    Length = -1;
                }
            }
        }
        public void Write()
        {
            
            if (Length != -1)
            {
            for (int i = 0; i < Length; i++)
            {
                Console.Write(numbers[i]);
                Console.Write(" ");
            }
            }
            else
            {
                Console.Write("Wiersz zawiera błędne dane");
            }
            Console.WriteLine();
        }
   
        private void Swap(int i, int j)
        {
            double temp = numbers[i];
            numbers[i] = numbers[j];
            numbers[j] = temp;
        }
        private void SortBubble()
        {
            
            // Each pass moves the largest of numbers[0..i] to index i, so 3 1 2 becomes 1 2 3
            // after one pass; invalid rows skip the loop.
            for (int i = Length - 1; i > 0; i--)
                for (int j = 0; j < i; j++)
                    if (numbers[j] > numbers[j + 1])
                        Swap(j, j + 1);
            
           
        
        }
        /// <summary>
        /// This static form matches Action&lt;Numbers&gt;, so it can be passed to
        /// NumbersSet.DoAction.
        /// </summary>
        public static void SortBubble(Numbers n)
        {
            n.SortBubble();
        }
        
        }

    }
