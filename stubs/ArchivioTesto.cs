// Stand-in: the archive reader and the statistics routine shared by the stand-ins of
// LottoLibraryDL, SuperEnalottoWinner_DL and MillionDayDL, the maker's libraries that cannot be had.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Stubs
{
    /// <summary>
    /// One draw of an archive file: its date and its numbers in the file's order.
    /// </summary>
    public class EstrazioneTesto
    {
        public DateTime Data;
        public List<int> Numeri = new List<int>();
    }

    public class StatisticaFrequenza
    {
        public int frequenza;
    }

    public class StatisticaRitardo
    {
        public int ritardoAttuale;
    }

    /// <summary>
    /// Frequency and current delay of one number, as the SuperEnalotto and MillionDay engines
    /// give them.
    /// </summary>
    public class StatisticaNumero
    {
        public StatisticaFrequenza statisticaFrequenza = new StatisticaFrequenza();
        public StatisticaRitardo statisticaRitardo = new StatisticaRitardo();

        public StatisticaNumero(int frequenza, int ritardoAttuale)
        {
            statisticaFrequenza.frequenza = frequenza;
            statisticaRitardo.ritardoAttuale = ritardoAttuale;
        }
    }

    /// <summary>
    /// Archive file with one draw a line, date;n1;n2;... Lines that don't parse are skipped and
    /// the draws are kept in date order, whatever the file order.
    /// </summary>
    public class ArchivioTesto
    {
        private string _fileName;
        private int _quantiNumeri;
        private List<EstrazioneTesto> _estrazioni = new List<EstrazioneTesto>();

        public ArchivioTesto(string fileName, int quantiNumeri)
        {
            _fileName = fileName;
            _quantiNumeri = quantiNumeri;
        }

        public DateTime DataUltimaEstrazione { get { return _estrazioni[_estrazioni.Count - 1].Data; } }

        public void Load()
        {
            List<EstrazioneTesto> l = new List<EstrazioneTesto>();
            foreach (string s in File.ReadAllLines(_fileName))
            {
                try
                {
                    string[] campi = s.Split(';');
                    EstrazioneTesto e = new EstrazioneTesto();
                    e.Data = Convert.ToDateTime(campi[0]);
                    for (int z = 1; z <= _quantiNumeri; z++)
                        e.Numeri.Add(Convert.ToInt32(campi[z]));
                    l.Add(e);
                }
                catch (Exception)
                {
                }
            }
            _estrazioni = l.OrderBy(e => e.Data).ToList();
        }

        /// <summary>
        /// Zero-based position of the first draw on or after the date, else of the last draw.
        /// </summary>
        public int FindNearestIdx(DateTime data)
        {
            for (int i = 0; i < _estrazioni.Count; i++)
            {
                if (_estrazioni[i].Data >= data)
                    return i;
            }
            return _estrazioni.Count - 1;
        }

        /// <summary>
        /// Frequency and current delay of the numbers 1..massimo over the draws dal..al inclusive,
        /// indexed by number: a number drawn in draw al has delay 0, one never drawn has the
        /// number of draws in the range.
        /// </summary>
        public void Calcola(int dal, int al, int massimo, Func<EstrazioneTesto, IEnumerable<int>> numeri, out int[] frequenze, out int[] ritardi)
        {
            frequenze = new int[massimo + 1];
            ritardi = new int[massimo + 1];
            for (int k = dal; k <= al; k++)
            {
                for (int n = 1; n <= massimo; n++)
                    ritardi[n]++;
                foreach (int n in numeri(_estrazioni[k]))
                {
                    frequenze[n]++;
                    ritardi[n] = 0;
                }
            }
        }
    }
}
