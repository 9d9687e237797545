/*
 * Tests of Statistiche10ELottoSerale on draws built in memory: Calcola over a range of an archive,
 * and ElaboraNumeroSpia, which counts what comes in the draws after each draw holding a given
 * pair. Results are indexed by number minus one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Incrociando.Tests
{
    public class Statistiche10ELottoSeraleTests
    {
        static Estrazione10ELotto Estrazione(int giorno, params int[] numeri)
        {
            Estrazione10ELotto e = new Estrazione10ELotto();
            e.Data = new DateTime(2024, 1, giorno);
            e.Numeri = numeri.ToList();
            return e;
        }

        [Fact]
        public void Calcola_DallaPrimaEstrazione_FrequenzaERitardi()
        {
            ArchivioEstrazioni10ELotto a = new ArchivioEstrazioni10ELotto("");
            a.AggiungiEstrazione(Estrazione(2, 5, 9));
            a.AggiungiEstrazione(Estrazione(3, 5));
            a.AggiungiEstrazione(Estrazione(4, 8));

            // Over draws 0..2, number 5 (s[4]) comes twice, last in the second draw, so its delay
            // is 1 and its frequency 2/3 shows as 0.67; number 1 never comes, so its delay is 3.
            List<StatisticaNumero10ELottoSerale> s = new Statistiche10ELottoSerale().Calcola(a, 0, 2);

            Assert.Equal(new[] { 2, 1, 0, 0.67M }, new[] { s[4].Uscite, s[4].RitardoAttuale, s[4].RitardoMassimo, s[4].Frequenza }.Select(Convert.ToDecimal));
            Assert.Equal(new[] { 1, 2 }, new[] { s[8].Uscite, s[8].RitardoAttuale });
            Assert.Equal(new[] { 0, 3 }, new[] { s[0].Uscite, s[0].RitardoAttuale });
        }

        [Fact]
        public void ElaboraNumeroSpia_ConteggiEPercentualiDopoLaCoppia()
        {
            List<object> estrazioni = new List<object>
            {
                Estrazione(2, 1, 2, 10), Estrazione(3, 10, 11), Estrazione(4, 10, 12),
                Estrazione(5, 1, 2, 13), Estrazione(6, 11),
            };

            // The pair 1-2 is in days 2 and 5, followed by days 3-4 and by day 6 alone. Number 10
            // comes only after the first (1 of 2, 50%, once in each following draw). Number 11
            // comes first after both (100%). Number 13 is only in the pair's own draw, so it
            // counts 0, and its Temp is expected to be 2.
            List<StatisticaNumero10ELottoSerale> s = new Statistiche10ELottoSerale().ElaboraNumeroSpia(estrazioni, new List<int> { 1, 2 }, 2);

            Assert.Equal(new[] { 1, 2, 1, 1 }, new[] { s[9].Uscite, s[9].TotaleUsciteTutteEstrazioni, s[9].UscitePerEstrazione[0], s[9].UscitePerEstrazione[1] });
            Assert.Equal(50M, s[9].Frequenza);
            Assert.Equal(new[] { 2, 2, 2, 0 }, new[] { s[10].Uscite, s[10].TotaleUsciteTutteEstrazioni, s[10].UscitePerEstrazione[0], s[10].UscitePerEstrazione[1] });
            Assert.Equal(100M, s[10].Frequenza);
            Assert.Equal(new[] { 0, 0 }, new[] { s[12].Uscite, s[12].TotaleUsciteTutteEstrazioni });
            Assert.Equal(0M, s[12].Frequenza);
            Assert.Equal(2, s[12].Temp);

            // For a pair never drawn together, Temp and frequency are both expected to be 0.
            s = new Statistiche10ELottoSerale().ElaboraNumeroSpia(estrazioni, new List<int> { 1, 11 }, 2);
            Assert.Equal(new[] { 0, 0M }, new[] { s[9].Temp, s[9].Frequenza }.Select(Convert.ToDecimal));
        }
    }
}
