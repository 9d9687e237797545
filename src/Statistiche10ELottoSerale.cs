using System;
using System.Collections.Generic;


namespace Incrociando
{
    public class Statistiche10ELottoSerale
    {
        //
        // Calcola le uscite come quelle di una tradizionale estrazione del lotto.
        // Per il calcolo prende in considerazione le estrazioni all'interno dell'intervallo specificato (prima - ultima)
        //
        public List<StatisticaNumero10ELottoSerale> Calcola(ArchivioEstrazioni10ELotto archivio, int prima, int ultima)
        {
            List<StatisticaNumero10ELottoSerale> risultato = new List<StatisticaNumero10ELottoSerale>();

            // Inizializzo risultato con 90 oggetti StatisticaNumero10ELottoSerale
            for (int i = 1; i <= 90; i++)
            {
                StatisticaNumero10ELottoSerale ss = new StatisticaNumero10ELottoSerale(i);
                risultato.Add(ss);
            }


            // Per ogni estrazione dell'intervallo inizio - fine
            for (int k = prima; k <= ultima; k++)
            {
                Estrazione10ELotto e = archivio.Estrazione(k);

                // aumento tutti i ritardi
                for (int i = 1; i <= 90; i++)
                {
                    // Delays are incremented before the hits are applied, so a number drawn in
                    // this draw ends at 0 and RitardoAttuale - 1 is the gap that has just closed.
                    risultato[i - 1].RitardoAttuale++;
                }

                // per ogni numero uscito in quella estrazione
                foreach (int i in e.Numeri)
                {
                    StatisticaNumero10ELottoSerale ss = risultato[i - 1];

                    // incrementa il contatore delle uscite
                    ss.Uscite++;

                    // se il ritardo precedente a quello appena uscito era maggiore del contatore
                    // dei ritardi massimi, aggiornalo
                    if (ss.RitardoAttuale - 1 > ss.RitardoMassimo)
                        ss.RitardoMassimo = ss.RitardoAttuale - 1;

                    // il ritardo va azzerato
                    ss.RitardoAttuale = 0;
                }
            }

            // tutti i numeri sono stati conteggiati, calcolo frequenza e indice di convenienza
            foreach (StatisticaNumero10ELottoSerale ss in risultato)
            {
                // Divides by the number of draws in the range; a range with none (dal after al)
                // counts as one, so every frequency stays 0.
                ss.Frequenza = Math.Round((decimal)ss.Uscite / Math.Max(ultima - prima + 1, 1), 2);
                ss.IndiceConvenienza = Math.Round(ss.Frequenza * ss.RitardoAttuale, 2);
            }

            return risultato;
        }

        //
        //  Calcola i numeri che sono usciti dopo che sia uscita la combinazione serale passata; 
        //  estrazioniFinestra specifica quale finestra temporale considerare.
        //
        public List<StatisticaNumero10ELottoSerale> ElaboraNumeroSpia(
                                                                            List<object> estrazioni,
                                                                            List<int> numeri,
                                                                            int estrazioniFinestra)
        {
            int usciteCombinazione = 0;
            List<StatisticaNumero10ELottoSerale> risultato = new List<StatisticaNumero10ELottoSerale>();

            for (int i = 1; i <= 90; i++)
            {
                StatisticaNumero10ELottoSerale sn = new StatisticaNumero10ELottoSerale(i);
                // Only seven slots are cleared; since z indexes these slots, a window of more than
                // 7 draws could overrun the array unless it is larger.
                sn.UscitePerEstrazione[0] = 0;
                sn.UscitePerEstrazione[1] = 0;
                sn.UscitePerEstrazione[2] = 0;
                sn.UscitePerEstrazione[3] = 0;
                sn.UscitePerEstrazione[4] = 0;
                sn.UscitePerEstrazione[5] = 0;
                sn.UscitePerEstrazione[6] = 0;

                risultato.Add(sn);
            }

            for (int i = 1; i <= estrazioni.Count; i++)
            {
                Estrazione10ELotto eLotto = (Estrazione10ELotto)estrazioni[i - 1];
                bool tutti = true;

                foreach (int n in numeri)
                {
                    if (!eLotto.Numeri.Contains(n))
                    {
                        tutti = false;
                        break;
                    }
                }

                if (tutti == true)
                {
                    usciteCombinazione += 1;
                    int z = 0;

                    // The window is cut off at the end of the list, so triggers near the end look
                    // at fewer draws.
                    for (int j = i + 1; j <= Math.Min((i + estrazioniFinestra), estrazioni.Count); j++)
                    {
                        Estrazione10ELotto e = (Estrazione10ELotto)estrazioni[j - 1];

                        foreach (int n in e.Numeri)
                        {
                            risultato[n - 1].Temp++;
                            risultato[n - 1].TotaleUsciteTutteEstrazioni += 1;
                            risultato[n - 1].UscitePerEstrazione[z]++;
                        }
                        z++;
                    }

                    foreach (StatisticaNumero10ELottoSerale s in risultato)
                    {
                        // Temp counts hits within the current window; Uscite grows at most once
                        // per trigger, however often the number repeats.
                        if (s.Temp > 0)
                            s.Uscite++;
                        s.Temp = 0;
                    }
                }
            }


            foreach (StatisticaNumero10ELottoSerale s in risultato)
            {
                // Percentage of triggers; 3 out of 12 gives 25.00. With no triggers it stays 0.
                if (usciteCombinazione > 0)
                    s.Frequenza = Math.Round(s.Uscite * 100 / (decimal)usciteCombinazione, 2);
                // Temp is reused at the end to hold the trigger count.
                s.Temp = usciteCombinazione;
            }

            return risultato;
        }
    }
}
