// Stand-in for the maker's MillionDayDL, which cannot be had: the MillionDay archive (5 numbers a
// line, 1-55) and its frequencies and current delays.
using System.Collections.Generic;
using MSUtilities;
using Stubs;

namespace MillionDayDL
{
    public class ArchivioEstrazioni : ArchivioTesto
    {
        public ArchivioEstrazioni(string fileName) : base(fileName, 5)
        {
        }
    }

    public class Statistica : StatisticaNumero
    {
        public Numeri numero = new Numeri();

        public Statistica(int n, int frequenza, int ritardoAttuale) : base(frequenza, ritardoAttuale)
        {
            numero.Elementi.Add(n);
        }
    }

    public class MotoreCalcolo
    {
        private ArchivioEstrazioni _archivio;

        public Dictionary<int, Statistica> Statistica = new Dictionary<int, Statistica>();

        public MotoreCalcolo(ArchivioEstrazioni archivio)
        {
            _archivio = archivio;
        }

        public void CalcolaRitardiFrequenze(int dal, int al)
        {
            int[] frequenze, ritardi;
            _archivio.Calcola(dal, al, 55, e => e.Numeri, out frequenze, out ritardi);
            Statistica.Clear();
            for (int n = 1; n <= 55; n++)
                Statistica.Add(n, new Statistica(n, frequenze[n], ritardi[n]));
        }
    }
}
