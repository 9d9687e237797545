/*
 * Tests of FormMain's start-up after Startup. With all four archives present, it must set each
 * last draw date and their minimum but leave the Incrocia button disabled, because the licence
 * check refuses. With one archive missing, the status must name that path alone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Incrociando.Tests
{
    public class FormMainTests
    {
        /// <summary>
        /// Lines are out of date order: the last dates are 01-05, 01-06, 01-07 and 01-04, so the
        /// common date is 01-04, MillionDay's.
        /// </summary>
        static Dictionary<string, string[]> Archivi()
        {
            return new Dictionary<string, string[]>
            {
                { "archivio_lotto.txt", new[] { Avvio.Riga("2024-01-02", Avvio.Lotto), Avvio.Riga("2024-01-05", Avvio.Lotto) } },
                { "archivio_superenalotto.txt", new[] { Avvio.Riga("2024-01-06", Avvio.SuperEnalotto), Avvio.Riga("2024-01-03", Avvio.SuperEnalotto) } },
                { "archivio_10Elotto.txt", new[] { Avvio.Riga("2024-01-07", Avvio.DieciELotto), Avvio.Riga("2024-01-02", Avvio.DieciELotto) } },
                { "archivio_million_day.txt", new[] { Avvio.Riga("2024-01-04", Avvio.MillionDay) } },
            };
        }

        [Fact]
        public void Avvio_CaricaGliArchiviEImpostaLeDateMassime_LicenzaRifiutata()
        {
            Avvio.CartellaArchivi(Archivi());
            using (FormMain f = new FormMain())
            {
                Assert.Equal(new DateTime(2024, 1, 5), Statiche.maxDateLotto);
                Assert.Equal(new DateTime(2024, 1, 6), Statiche.maxDateSuperEnalotto);
                Assert.Equal(new DateTime(2024, 1, 7), Statiche.maxDate10ELottoSerale);
                Assert.Equal(new DateTime(2024, 1, 4), Statiche.maxDateMillionDay);
                Assert.Equal(new DateTime(2024, 1, 4), Statiche.maxDateCommon);
                // Dates are set even though the licence is refused, because CaricaArchivi loads
                // the archives before checking it.
                Assert.False(Statiche.licenziato);
                Assert.False(Avvio.Campo<ToolStripButton>(f, "toolStripButtonIncrocia").Enabled);
                Assert.Contains("non è attivata", Avvio.Campo<ToolStripStatusLabel>(f, "toolStripStatusLabel1").Text);
            }
        }

        [Fact]
        public void Avvio_ArchivioMancante_LoStatoNeDiceIlPercorso()
        {
            Dictionary<string, string[]> archivi = Archivi();
            // Only the SuperEnalotto file is missing, so only its path may appear in the status.
            archivi.Remove("archivio_superenalotto.txt");
            Avvio.CartellaArchivi(archivi);
            using (FormMain f = new FormMain())
            {
                Assert.Contains(Statiche.DBFileNameSuperEnalotto, Avvio.Campo<ToolStripStatusLabel>(f, "toolStripStatusLabel1").Text);
                Assert.DoesNotContain(Statiche.DBFileNameLotto, Avvio.Campo<ToolStripStatusLabel>(f, "toolStripStatusLabel1").Text);
                Assert.False(Avvio.Campo<ToolStripButton>(f, "toolStripButtonIncrocia").Enabled);
            }
        }
    }
}
