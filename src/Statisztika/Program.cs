/*
 * Reads whole numbers, one per line, from the file named by the first argument and prints their
 * sum and integer average. The same two lines are also written to kimenet.txt. Lines that fail to
 * parse are skipped. A missing file, or one with no valid numbers, prints an error instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Statisztika
{
    class Program
    {
        public static int Osszeg(List<int> values)
        {
            // Enumerable.Sum throws OverflowException if the total leaves the int range.
            return values.Sum();
        }

        public static int Atlag(List<int> values)
        {
            // Integer division truncates, so values 1 and 2 give 3/2 = 1. An empty list would
            // divide by zero, which Main prevents by checking Count first.
            return values.Sum()/values.Count();
        }


        static void Main(string[] args)
        {
            // At least one command-line argument is required.
            string input = args[0];

            if (File.Exists(input))
            {
                FileStream fs = new FileStream(input, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                StreamReader sr = new StreamReader(fs);

                List<int> values = new List<int>();

                string line = sr.ReadLine();
                while (line != null)
                {
                    int a;

                    // Blank, decimal or out-of-range lines make TryParse return false and are
                    // dropped.
                    bool sikeres = int.TryParse(line, out a);

                    if(sikeres)
                    {
                        values.Add(a);
                    }

                    line = sr.ReadLine();
                }

                sr.Close();
                fs.Close();

                if (values.Count > 0)
                {

                    Console.WriteLine($"A számok összege: {Osszeg(values)}");

                    Console.WriteLine($"A számok átlaga: {Atlag(values)}");

                    StreamWriter sw = new StreamWriter("kimenet.txt");

                    sw.WriteLine($"A számok összege: {Osszeg(values)}");

                    sw.WriteLine($"A számok átlaga: {Atlag(values)}");

                    sw.Close();
                }
                else
                {
                    Console.WriteLine("ERROR! A megadott fájlba nem szerepeltek számok, vagy azok nem jó formátumba voltak.");
                }
            }
            else
            {
                Console.WriteLine("ERROR! A file nem létezik.");
            }
        }
    }
}
