/*
 * Keeps an archive of draws loaded from a semicolon-separated text file, each line holding a date
 * and twenty numbers. Load must run first: it parses every line, sorts the draws by date and keys
 * them 0, 1, 2… with each draw's Idx equal to its key. It then sets each draw's position within
 * its month and marks month ends. Lookups, Salva, AggiungiEstrazione and AlteraArchivio all work
 * on that same shared dictionary, and Salva writes back the same line format that Load reads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.IO.Compression;
namespace Incrociando
{
    /// <summary>
    /// One draw: its date, its numbers, and the archive position, month position and month-end flag
    /// that the archive assigns.
    /// </summary>
    public class Estrazione10ELotto
    {
        private DateTime _data = new DateTime();
        private List<int> _numeri = new List<int>();
        /// <summary>
        /// Equals the key under which the archive stores this draw. Load and AggiungiEstrazione
        /// reassign it.
        /// </summary>
        private int _idx;
        /// <summary>
        /// 1-based position of the draw among the draws of its month, set only by Load.
        /// </summary>
        private int _indiceNelMese;
        private bool _ultimaDelMese = false;
        private bool _futura = false;
        //
        // Proprietà
        //
        public DateTime Data
        {
            get { return _data; }
            set { _data = value; }
        }
        public int Idx
        {
            get { return _idx; }
            set { _idx = value; }
        }
        public int IndiceNelMese
        {
            get { return _indiceNelMese; }
            set { _indiceNelMese = value; }
        }
        public bool UltimaDelMese
        {
            get { return _ultimaDelMese; }
            set { _ultimaDelMese = value; }
        }
        public bool Futura
        {
            get { return _futura; }
            set { _futura = value; }
        }
        public List<int> Numeri
        {
            get { return _numeri; }
            set { _numeri = value; }
        }
    }

    /// <summary>
    /// Draws are held under keys 0..Count-1 in date order once Load or AggiungiEstrazione has run.
    /// </summary>
    public class ArchivioEstrazioni10ELotto
    {
        private string _fileName;

        public string ArchivioFilename { get { return _fileName; } }
        private Dictionary<int, Estrazione10ELotto> _estrazioni = new Dictionary<int, Estrazione10ELotto>();

        public ArchivioEstrazioni10ELotto(string fileName)
        {
            _fileName = fileName;
        }


        public Dictionary<int, Estrazione10ELotto> Estrazioni
        {
            get { return _estrazioni; }
            set { _estrazioni = value; }
        }

        public Estrazione10ELotto Estrazione(int idxEstrazione)
        {
            Estrazione10ELotto e = null;
            _estrazioni.TryGetValue(idxEstrazione, out e);
            return e;
        }


        /// <summary>
        /// Returns the Idx of the first draw in enumeration whose date is on or after the given
        /// date. If none is, it returns the Idx of the draw under key Count-1.
        /// </summary>
        public int FindNearestIdx(DateTime dataEstrazione)
        {
            foreach (Estrazione10ELotto m in _estrazioni.Values)
            {
                if (m.Data >= dataEstrazione)
                    return m.Idx;
            }

            // On an empty archive this looks up key -1 and throws KeyNotFoundException.
            return _estrazioni[_estrazioni.Count - 1].Idx;
        }

        public int NumeroEstrazioni { get { return _estrazioni.Keys.Count; } }

        /// <summary>
        /// Takes a 1-based position. Position 1 maps to key 0, and position 0 gives null.
        /// </summary>
        public Estrazione10ELotto GetEstrazioneDiIndice(int idxEstrazione)
        {
            Estrazione10ELotto e = null;
            try
            {
                e = Estrazione(idxEstrazione - 1);
            }
            catch
            {
                e = null;
            }
            return e;
        }

        /// <summary>
        /// Matches the full DateTime, time part included, and returns the first match or null.
        /// </summary>
        public Estrazione10ELotto GetEstrazioneDel(DateTime data)
        {
            foreach (Estrazione10ELotto m in _estrazioni.Values)
            {
                if (m.Data.Equals(data))
                    return m;
            }
            return null;

        }

        public delegate void Loader(string message, int percentuale);

        public void Load(Loader loader)
        {
            Dictionary<int, Estrazione10ELotto> l = new Dictionary<int, Estrazione10ELotto>();
            Estrazione10ELotto estr;
            int i = 0;

            // Utilizzo la classe StreamReader per leggere il file di testo.
            StreamReader r = new StreamReader(_fileName);
            string s = "";

            // Leggo prima tutte le righe, e le carico in un dizionario.
            // Questo perche' poi devo ordinare il dictionary in base alla data, e devo obbligatoriamente
            // avere gia' letto tutte le righe.
            int cnt = 0;
            while ((s = r.ReadLine()) != null)
            {
                try
                {
                    string[] campi = s.Split(';');
                    estr = new Estrazione10ELotto();
                    // Field 0 is the date and fields 1 to 20 are the numbers. A line with fewer
                    // than 21 fields, or a value that fails to parse, throws and is skipped by the
                    // empty catch.
                    estr.Data = Convert.ToDateTime(campi[0]);
                    estr.Numeri = new List<int>();
                    for (int z = 1; z <= 20; z++)
                        estr.Numeri.Add(Convert.ToInt16(campi[z]));
                    cnt++;
                    l.Add(i, estr);
                    i++;

                    int resto;
                    // Reports progress after every 100th parsed draw, always with percentage 0.
                    Math.DivRem(cnt, 100, out resto);
                    if (resto == 0)
                    {
                        if (loader != null)
                        {
                            loader("Caricata estrazione del " + estr.Data.ToShortDateString(), 0);
                        }
                    }
                }
                catch (Exception)
                {

                }


            }
            r.Close();

            // Devo ordinare il dictionary in base alla data crescente
            List<KeyValuePair<int, Estrazione10ELotto>> list = l.ToList();
            // Sorts by date ascending, so the order of the lines in the file does not matter.
            list.Sort
            (
                delegate (KeyValuePair<int, Estrazione10ELotto> pair1, KeyValuePair<int, Estrazione10ELotto> pair2)
                {
                    return pair1.Value.Data.CompareTo(pair2.Value.Data);
                }
            );

            // Rebuilds the archive so that key and Idx run 0..n-1 in date order.
            _estrazioni.Clear();
            for (int j = 0; j < list.Count; j++)
            {
                // After sorting, both Idx and the key follow date order.
                list[j].Value.Idx = j;
                _estrazioni.Add(j, list[j].Value);
            }

            // Ora che ho caricate tutte le estrazioni devo impostare le variabili
            // che specificano se la singola estrazioni sia l'ultima del mese
            string monthString = "00";
            int progrMese = 0;
            Estrazione10ELotto lastEstr = null;
            // Compares months only. The starting value "00" never matches a real month, so the
            // first draw starts a group and, with lastEstr null, flags nothing. Example: months
            // 01, 01, 02 give IndiceNelMese 1, 2, 1 and flag the second January draw. The
            // archive's final draw is never flagged, because no later month follows it.
            foreach (Estrazione10ELotto m in _estrazioni.Values)
            {
                string meseEstrazione = m.Data.Month.ToString("00");
                if (meseEstrazione.Equals(monthString))
                {
                    // fa ancora parte del mese
                    progrMese++;
                }
                else
                {
                    progrMese = 1;
                    monthString = meseEstrazione;
                    if (lastEstr != null)
                        lastEstr.UltimaDelMese = true;
                }
                m.IndiceNelMese = progrMese;

                lastEstr = m;
            }

        }

        public void Salva(Loader loader)
        {
            // Utilizzo la classe StreamWriter per scrivere il file di testo.
            StreamWriter w = new StreamWriter(_fileName, false);

            int per = 0;
            int j = 0;
            foreach (Estrazione10ELotto e in _estrazioni.Values)
            {
                j++;
                // Integer percentage of draws written so far. For example, with 250 draws, j=100
                // gives 40.
                per = j * 100 / _estrazioni.Values.Count;
                string cadena = e.Data.ToShortDateString() + ";";
                foreach (int i in e.Numeri)
                {
                    cadena = cadena + i.ToString() + ";";
                }
                // Drops the trailing ';' so the line has exactly the fields that Load expects.
                cadena = cadena.Substring(0, cadena.Length - 1);
                w.WriteLine(cadena);
                if (loader != null)
                {
                    int resto;
                    Math.DivRem(j, 100, out resto);
                    if (resto == 0)
                        loader("Salvata estrazione del " + e.Data.ToShortDateString(), per);
                }
            }
            w.Close();
        }


        /// <summary>
        /// Performs 1000 swaps with a fixed seed, so repeated calls on the same archive give the
        /// same result. Each swap exchanges the first five numbers of two randomly chosen draws.
        /// </summary>
        public void AlteraArchivio()
        {
            Random ra = new Random(60967);
            for (int i = 1; i <= 1000; i++)
            {
                int u = ra.Next(_estrazioni.Count);
                int n = ra.Next(_estrazioni.Count);

                int pos1 = ra.Next(10);
                int pos2 = ra.Next(10);

                // A random value of 0 maps to key -1 and gives null, so that iteration swaps
                // nothing.
                Estrazione10ELotto a = GetEstrazioneDiIndice(u);
                Estrazione10ELotto b = GetEstrazioneDiIndice(n);

                if (a != null && b != null)
                {
                    for (int j = 0; j <= 4; j++)
                    {
                        int tmp = a.Numeri[j];
                        a.Numeri[j] = b.Numeri[j];
                        b.Numeri[j] = tmp;
                    }
                }
            }
        }

        /// <summary>
        /// Inserts the draw before the first existing draw whose date is on or after its own, or at
        /// the end if there is none. Every Idx is renumbered and the dictionary is rebuilt.
        /// </summary>
        public void AggiungiEstrazione(Estrazione10ELotto estrDataDaAggiungere)
        {
            List<Estrazione10ELotto> l = new List<Estrazione10ELotto>();
            bool aggiunta = false;
            int newIdx = -1;

            foreach (Estrazione10ELotto ee in _estrazioni.Values)
            {
                newIdx++;

                if (ee.Data < estrDataDaAggiungere.Data || aggiunta == true)
                {
                    ee.Idx = newIdx;

                    l.Add(ee);
                    continue;
                }


                // Example: existing dates D1 and D3 with new date D2. D1 keeps Idx 0, the new draw
                // gets 1 and D3 gets 2. After this, the continue branch keeps later draws shifted
                // by one. A draw with the same date as the new one ends up after it.
                estrDataDaAggiungere.Idx = newIdx;
                l.Add(estrDataDaAggiungere);
                newIdx++;

                ee.Idx = newIdx;
                l.Add(ee);

                aggiunta = true;
            }

            if (aggiunta == false)
            {
                // newIdx is the last existing index, or -1 when the archive is empty, so the
                // appended draw gets Count (0 when the archive is empty).
                estrDataDaAggiungere.Idx = newIdx + 1;
                l.Add(estrDataDaAggiungere);
            }

            // Rekeying by the new Idx values keeps key and Idx equal.
            _estrazioni.Clear();
            foreach (Estrazione10ELotto ed in l)
                _estrazioni.Add(ed.Idx, ed);
        }
    }
}
