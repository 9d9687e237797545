/*
 * Tests of ArchivioEstrazioni10ELotto on temporary files: loading a file written newest first,
 * inserting draws at their date, reading back what Salva writes, and checking that AlteraArchivio
 * alters two loads of one file alike.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Incrociando.Tests
{
    public class ArchivioEstrazioni10ELottoTests
    {
        /// <summary>
        /// Writes the lines to a new temporary file and loads it with a null progress callback.
        /// </summary>
        static ArchivioEstrazioni10ELotto Caricato(params string[] righe)
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, righe);
            ArchivioEstrazioni10ELotto a = new ArchivioEstrazioni10ELotto(file);
            a.Load(null);
            return a;
        }

        /// <summary>
        /// Twenty consecutive numbers starting at primo, so Numeri[0] tells the draws apart.
        /// </summary>
        static Estrazione10ELotto Estrazione(string data, int primo)
        {
            Estrazione10ELotto e = new Estrazione10ELotto();
            e.Data = Convert.ToDateTime(data);
            e.Numeri = Enumerable.Range(primo, 20).ToList();
            return e;
        }

        [Fact]
        public void Load_FileDalPiuRecente_ChiaviEIdxInOrdineDiData()
        {
            // The two-number line is dropped, leaving 3 draws with keys and Idx 0..2 in date order
            // (first numbers 2, 3, 4); 2024-01-03 is at index 1, and a date past the last draw
            // gives the last index, 2.
            ArchivioEstrazioni10ELotto a = Caricato(Avvio.Riga("2024-01-04", 20, 4), Avvio.Riga("2024-01-03", 20, 3), "2024-01-05;1;2", Avvio.Riga("2024-01-02", 20, 2));

            Assert.Equal(3, a.NumeroEstrazioni);
            foreach (int k in a.Estrazioni.Keys)
                Assert.Equal(k, a.Estrazioni[k].Idx);
            Assert.Equal(new[] { 2, 3, 4 }, Enumerable.Range(0, 3).Select(k => a.Estrazione(k).Numeri[0]));
            Assert.Equal(1, a.FindNearestIdx(new DateTime(2024, 1, 3)));
            Assert.Equal(2, a.FindNearestIdx(new DateTime(2024, 2, 1)));
            Assert.Equal(3, a.GetEstrazioneDel(new DateTime(2024, 1, 3)).Numeri[0]);
        }

        [Fact]
        public void AggiungiEstrazione_AlSuoPostoESalvaLoadLaRilegge()
        {
            ArchivioEstrazioni10ELotto a = Caricato(Avvio.Riga("2024-01-02", 20, 2), Avvio.Riga("2024-01-04", 20, 4));
            // Added out of order: 01-03 must go between the loaded draws and 01-05 after them.
            a.AggiungiEstrazione(Estrazione("2024-01-03", 3));
            a.AggiungiEstrazione(Estrazione("2024-01-05", 5));

            Assert.Equal(new[] { 2, 3, 4, 5 }, a.Estrazioni.OrderBy(kv => kv.Key).Select(kv => kv.Value.Numeri[0]));
            foreach (int k in a.Estrazioni.Keys)
                Assert.Equal(k, a.Estrazioni[k].Idx);

            // A second instance loading ArchivioFilename must read the same dates and numbers in
            // the same order.
            a.Salva(null);
            ArchivioEstrazioni10ELotto b = new ArchivioEstrazioni10ELotto(a.ArchivioFilename);
            b.Load(null);
            Assert.Equal(a.Estrazioni.Values.Select(e => e.Data), b.Estrazioni.Values.Select(e => e.Data));
            Assert.Equal(a.Estrazioni.Values.SelectMany(e => e.Numeri), b.Estrazioni.Values.SelectMany(e => e.Numeri));
        }

        [Fact]
        public void AlteraArchivio_DueCaricamentiDelloStessoFile_StessiScambi()
        {
            string[] righe = Enumerable.Range(1, 6).Select(g => Avvio.Riga("2024-01-0" + g, 20, g)).ToArray();
            ArchivioEstrazioni10ELotto a = Caricato(righe);
            ArchivioEstrazioni10ELotto b = Caricato(righe);
            // Altering must give the same numbers for equal content, yet numbers that differ from
            // a fresh load.
            a.AlteraArchivio();
            b.AlteraArchivio();

            Assert.Equal(a.Estrazioni.Values.SelectMany(e => e.Numeri), b.Estrazioni.Values.SelectMany(e => e.Numeri));
            Assert.NotEqual(Caricato(righe).Estrazioni.Values.SelectMany(e => e.Numeri), a.Estrazioni.Values.SelectMany(e => e.Numeri));
        }
    }
}
