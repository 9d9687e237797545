// Stand-in for the maker's LottoLibraryDL, which cannot be had: the Lotto wheels, the Lotto
// archive (55 numbers a line, 5 for each wheel in Consts.DictRuote's order) and its statistics.
using System.Collections.Generic;
using System.Linq;
using Stubs;

namespace LottoLibraryDL
{
    public static class Consts
    {
        internal static readonly string[] NomiRuote = { "Bari", "Cagliari", "Firenze", "Genova", "Milano", "Napoli", "Palermo", "Roma", "Torino", "Venezia", "Nazionale" };
        public static readonly List<Ruota> DictRuote = Enumerable.Range(0, NomiRuote.Length).Select(i => new Ruota(i)).ToList();
    }

    public class Ruota
    {
        internal readonly int Index;

        public Ruota(int index)
        {
            Index = index;
        }

        public override string ToString()
        {
            return Consts.NomiRuote[Index];
        }
    }

    public class ArchivioEstrazioni : ArchivioTesto
    {
        public ArchivioEstrazioni(string fileName, bool opzione) : base(fileName, 55)
        {
        }
    }

    public class StatisticaNumeroRuota
    {
        public int frequenza;
        public int ritAttuale;
    }

    public class StatisticaRuota
    {
        public Dictionary<string, StatisticaNumeroRuota> statisticaNumeriRuota = new Dictionary<string, StatisticaNumeroRuota>();
    }

    public class StatisticaEstrazioni
    {
        internal Dictionary<int, StatisticaRuota> Ruote = new Dictionary<int, StatisticaRuota>();

        public StatisticaRuota LeggiStatisticaRuota(Ruota ruota)
        {
            return Ruote[ruota.Index];
        }
    }

    public class Engine20
    {
        private ArchivioEstrazioni _archivio;
        private StatisticaEstrazioni _statistica = new StatisticaEstrazioni();

        public Engine20(ArchivioEstrazioni archivio)
        {
            _archivio = archivio;
        }

        public StatisticaEstrazioni Statistica { get { return _statistica; } }

        public void CalcolaStatistiche(int dal, int al, List<Ruota> ruote, object opzione1, object opzione2)
        {
            foreach (Ruota r in ruote)
            {
                int[] frequenze, ritardi;
                _archivio.Calcola(dal, al, 90, e => e.Numeri.GetRange(r.Index * 5, 5), out frequenze, out ritardi);
                StatisticaRuota sr = new StatisticaRuota();
                for (int n = 1; n <= 90; n++)
                    sr.statisticaNumeriRuota.Add(n.ToString(), new StatisticaNumeroRuota { frequenza = frequenze[n], ritAttuale = ritardi[n] });
                _statistica.Ruote[r.Index] = sr;
            }
        }
    }

    public class Sistema
    {
    }
}
