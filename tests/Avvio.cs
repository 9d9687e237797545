using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Incrociando.Tests
{
    /// <summary>
    /// Writes archive files where Program.Startup looks for them and runs Startup, as the
    /// program does before it builds FormMain.
    /// </summary>
    static class Avvio
    {
        public const int Lotto = 55, SuperEnalotto = 6, DieciELotto = 20, MillionDay = 5;

        /// <summary>
        /// One archive line: the numbers given, then 30 + position up to quanti numbers.
        /// </summary>
        public static string Riga(string data, int quanti, params int[] numeri)
        {
            return data + ";" + string.Join(";", Enumerable.Range(0, quanti).Select(j => j < numeri.Length ? numeri[j] : 30 + j));
        }

        public static void CartellaArchivi(Dictionary<string, string[]> archivi)
        {
            string dati = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(dati, "Incrociando"));
            foreach (KeyValuePair<string, string[]> a in archivi)
                File.WriteAllLines(Path.Combine(dati, "Incrociando", a.Key), a.Value);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dati);
            typeof(Program).GetMethod("Startup", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        public static T Campo<T>(object oggetto, string nome)
        {
            return (T)oggetto.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oggetto);
        }
    }
}
