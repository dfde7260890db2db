/*
 * Runs a console menu that reads one key per pass and prints the chosen action until K ends the
 * loop; P and V only print a label.
 */
using System;

namespace MenuDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            Menu();
        }

        static void Menu()
        {
            bool end = false;
            while (!end)  //ukončení cyklu po stisku K
            {
                Console.WriteLine("Zvolte si operaci:");
                Console.WriteLine("p - Přidej nového studenta do seznamu");
                Console.WriteLine("v - Výpis seznamu studentů");
                Console.WriteLine("k - Konec");
                // ReadKey echoes the pressed character, so the following WriteLine moves output to
                // a new line.
                ConsoleKey key = Console.ReadKey().Key;
                Console.WriteLine();

                // Matching on ConsoleKey ignores Shift, so both k and K select ConsoleKey.K.
                switch (key)
                {
                    case ConsoleKey.P:
                        Console.WriteLine("Přidej");
                        break;
                    case ConsoleKey.V:
                        Console.WriteLine("Výpis");
                        break;
                    case ConsoleKey.K:
                        Console.WriteLine("Konec");
                        end = true;
                        break;
                    // Any other key leaves the loop running and the menu is printed again.
                    default:
                        end = false;
                        break;
                }
            }
        }
    }
}
