using System;
using System.IO;
using GalmeNo;

namespace GalmeNo.Example
{
    /// <summary>
    /// Reads an ST002 reply file named on the command line and prints the person it holds.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            RespST002 person = RespReader.readST002(File.ReadAllText(args[0]));
            if (person == null)
            {
                Console.WriteLine("The reply has no response.");
                return;
            }
            Console.WriteLine("Name: " + person.nome + " " + person.cognome);
            Console.WriteLine("Born: " + person.nascitaDataAsDate().ToString("yyyy-MM-dd"));
            Console.WriteLine("Died: " + person.dataDecessoAsDate().ToString("yyyy-MM-dd"));
        }
    }
}
