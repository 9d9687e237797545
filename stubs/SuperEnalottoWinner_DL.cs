// Stand-in for the maker's SuperEnalottoWinner_DL, which cannot be had: the SuperEnalotto archive
// (6 numbers a line, 1-90) and its frequencies and current delays.
using System;
using System.Collections.Generic;
using Stubs;

namespace SuperEnalottoWinner_DL
{
    public class ArchivioEstrazioni : ArchivioTesto
    {
        public ArchivioEstrazioni(string fileName) : base(fileName, 6)
        {
        }

        public int OttieniIndiceEstrazioneVicino(DateTime data)
        {
            return FindNearestIdx(data);
        }
    }

    public class Statistica : StatisticaNumero
    {
        public Statistica(int frequenza, int ritardoAttuale) : base(frequenza, ritardoAttuale)
        {
        }
    }

    public class MotoreCalcolo
    {
        private ArchivioEstrazioni _archivio;

        public Dictionary<int, Statistica> StatisticaNumeri = new Dictionary<int, Statistica>();

        public MotoreCalcolo(ArchivioEstrazioni archivio)
        {
            _archivio = archivio;
        }

        public void CalcolaRitardiFrequenze(int dal, int al)
        {
            int[] frequenze, ritardi;
            _archivio.Calcola(dal, al, 90, e => e.Numeri, out frequenze, out ritardi);
            StatisticaNumeri.Clear();
            for (int n = 1; n <= 90; n++)
                StatisticaNumeri.Add(n, new Statistica(frequenze[n], ritardi[n]));
        }
    }
}
