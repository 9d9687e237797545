/*
 * End-to-end test of FormIncrociando: it writes three draws per game, runs Startup and a throwaway
 * FormMain so the Statiche archives are loaded, and shows the form with the start date on the
 * first draw. It then calls the private Elabora by reflection and checks the crossed rows of
 * listViewStat (number, frequency, current delay), the four proposal labels and column sorting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Incrociando.Tests
{
    public class FormIncrociandoTests
    {
        // Three draws, 2024-01-02..04. Number 1 comes in every draw of every game; number 7 comes
        // in Lotto's Bari draw 1, SuperEnalotto's draws 1 and 2, 10 e Lotto's draw 1 (written
        // newest first) and never in MillionDay.
        static FormIncrociando Elaborato()
        {
            Avvio.CartellaArchivi(new Dictionary<string, string[]>
            {
                { "archivio_lotto.txt", new[] { Avvio.Riga("2024-01-02", Avvio.Lotto, 1, 7), Avvio.Riga("2024-01-03", Avvio.Lotto, 1), Avvio.Riga("2024-01-04", Avvio.Lotto, 1) } },
                { "archivio_superenalotto.txt", new[] { Avvio.Riga("2024-01-02", Avvio.SuperEnalotto, 1, 7), Avvio.Riga("2024-01-03", Avvio.SuperEnalotto, 1, 7), Avvio.Riga("2024-01-04", Avvio.SuperEnalotto, 1) } },
                { "archivio_10Elotto.txt", new[] { Avvio.Riga("2024-01-04", Avvio.DieciELotto, 1), Avvio.Riga("2024-01-03", Avvio.DieciELotto, 1), Avvio.Riga("2024-01-02", Avvio.DieciELotto, 1, 7) } },
                { "archivio_million_day.txt", new[] { Avvio.Riga("2024-01-02", Avvio.MillionDay, 1), Avvio.Riga("2024-01-03", Avvio.MillionDay, 1), Avvio.Riga("2024-01-04", Avvio.MillionDay, 1) } },
            });
            // Building FormMain loads the archives and sets the dates; the refused licence only
            // disables its button, so FormIncrociando can be opened directly.
            new FormMain().Dispose();
            FormIncrociando f = new FormIncrociando();
            f.Show();
            Avvio.Campo<DateTimePicker>(f, "dateTimePickerDal").Value = new DateTime(2024, 1, 2);
            typeof(FormIncrociando).GetMethod("Elabora", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
            return f;
        }

        static List<string[]> Righe(FormIncrociando f)
        {
            // Each row as the texts of its subitems, with the item text first.
            return Avvio.Campo<ListView>(f, "listViewStat").Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToList();
        }

        [Fact]
        public void Elabora_IncrociaFrequenzeERitardiEPropone()
        {
            using (FormIncrociando f = Elaborato())
            {
                // Frequency 1 + 2 + 1 + 0; current delay the smallest of 2, 1, 2 and 3.
                Assert.Equal(new[] { "7", "4", "1" }, Righe(f).Single(r => r[0] == "7"));
                // Number 1 is in all 12 draws, so its frequency is 12 and every delay is 0.
                Assert.Equal(new[] { "1", "12", "0" }, Righe(f).Single(r => r[0] == "1"));
                // Each proposal must start with at least two numbers joined by dots.
                foreach (string proposta in new[] { "labelPropostaLotto", "labelPropostaSuperEnalotto", "labelProposta10eLottoSerale", "labelPropostaMillionDay" })
                    Assert.Matches(@"^\d+(\.\d+)+", Avvio.Campo<Label>(f, proposta).Text);
                Assert.EndsWith("sulla ruota di Bari per 8 estrazioni", Avvio.Campo<Label>(f, "labelPropostaLotto").Text);

                // A click on column 1, with a null sender, must sort the rows by ascending
                // frequency, leaving number 1's 12 last.
                typeof(FormIncrociando).GetMethod("listViewStat_ColumnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, new ColumnClickEventArgs(1) });
                List<int> frequenze = Righe(f).Select(r => int.Parse(r[1])).ToList();
                Assert.Equal(frequenze.OrderBy(n => n), frequenze);
                Assert.Equal(12, frequenze.Last());
            }
        }
    }
}
