/*
 * Builds one table of statistics for numbers 1 to 90 by merging per-number frequency and current
 * delay from four game archives over a single date range, then proposes numbers for each checked
 * game. The Elabora button handler checks the choices and calls Elabora. Elabora fills four pairs
 * of dictionaries through the CalcolaStatistiche methods. Each of those methods maps the shared
 * dates onto indices in its own archive held in Statiche. The merged frequency is a sum across
 * games and the merged delay is a minimum. Proposals combine the top numbers ranked by frequency
 * with the top numbers ranked by delay.
 */
using LottoLibraryDL;
using MillionDayDL;
using MSUtilities;
using SuperEnalottoWinner_DL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Incrociando {
	public class FormIncrociando : Form {
		DateTimePicker dateTimePickerDal;
		Label label1;
		Panel panel1;
		DateTimePicker dateTimePickerAl;
		Label label2;
		Panel panel2;
		ComboBox comboBoxRuota;
		Label label5;
		Label label4;
		ToolStrip toolStrip1;
		ToolStripButton toolStripButton1;
		ListView listViewStat;
		ColumnHeader columnHeader1;
		ColumnHeader columnHeader2;
		ColumnHeader columnHeader3;
		Label label3;
		Panel panel3;
		Label label7;
		CheckBox checkBoxSuperEnalotto;
		CheckBox checkBoxLotto;
		Panel panel4;
		Label labelPropostaSuperEnalotto;
		Label labelPropostaLotto;
		Label label10;
		Label label8;
		Label label9;
		ComboBox comboBoxSecondaRuota;
		CheckBox checkBoxIIRuota;
		/// <summary>
		/// Three int column types, one for each column: Numero, Frequenza and Rit. att.
		/// listViewStat_ColumnClick changes its SortColumn.
		/// </summary>
		ListViewSorter _sorterStatistica = new ListViewSorter(typeof(int),typeof(int), typeof(int));
		Label label11;
		CheckBox checkBox10ELottoSerale;
		Label labelProposta10eLottoSerale;
		Label label12;
		CheckBox checkBoxMillionDay;
		Label labelPropostaMillionDay;
		Label label13;

		public FormIncrociando() {
			InitializeComponent();
			PrepareForm();
		}

		/// <summary>
		/// Both combo boxes get the same wheels in the same order, so a combo index matches the
		/// Ruota index used in CalcolaStatisticheLotto. DictRuote needs at least two entries, or
		/// setting SelectedIndex to 1 throws. The default range is the 90 days ending at
		/// Statiche.maxDateCommon.
		/// </summary>
		void PrepareForm() {
			foreach(Ruota r in Consts.DictRuote) {
				comboBoxRuota.Items.Add(r);
				comboBoxSecondaRuota.Items.Add(r);
				}
			comboBoxRuota.SelectedIndex = 0;
			comboBoxSecondaRuota.SelectedIndex = 1;
			dateTimePickerAl.Value = Statiche.maxDateCommon;
			dateTimePickerDal.Value = Statiche.maxDateCommon.Subtract(new TimeSpan(90,0,0,0));
		}


		/// <summary>
		/// Counts the checked games and rejects fewer than two. With a second wheel active, both
		/// wheels must differ. The form is disabled while Elabora runs, and the finally block
		/// re-enables it and restores the cursor whether or not Elabora throws. The catch also
		/// shows the message and stack trace.
		/// </summary>
		private void toolStripButton1_Click(object sender,EventArgs e) {
			int numeroScelte = 0;
			if(checkBoxLotto.Checked) numeroScelte++;
			if(checkBoxSuperEnalotto.Checked) numeroScelte++;
			if(checkBox10ELottoSerale.Checked) numeroScelte++;
			if(checkBoxMillionDay.Checked) numeroScelte++;
			if(numeroScelte < 2) { MessageBox.Show("Occorre selezionare almeno due giochi","Errore",MessageBoxButtons.OK,MessageBoxIcon.Error); return; }
			if(checkBoxIIRuota.Checked && comboBoxRuota.SelectedIndex == comboBoxSecondaRuota.SelectedIndex) {
				MessageBox.Show("Se nel lotto si attiva una seconda ruota questa deve essere diversa dalla prima","Errore",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
				}
			try {
				Enabled = false;
				Cursor.Current = Cursors.WaitCursor;
				Elabora();
				Enabled = true;
				Cursor.Current = Cursors.Default;
				}
			catch(Exception ex) {
				Enabled = true;
				Cursor.Current = Cursors.Default;
				MessageBox.Show("Errore durante l'elaborazione: " + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace,"Errore",MessageBoxButtons.OK);
				}
			finally {
				Enabled = true;
				Cursor.Current = Cursors.Default;
				}
			}


		void Elabora() {
			Dictionary<int,int> frequenze = new Dictionary<int,int>();
			Dictionary<int,int> ritardiAttuali = new Dictionary<int,int>();
			Dictionary<int,int> frequenzeLotto = new Dictionary<int,int>();
			Dictionary<int,int> ritardiAttualiLotto = new Dictionary<int,int>();
			Dictionary<int,int> frequenzeSE = new Dictionary<int,int>();
			Dictionary<int,int> ritardiAttualiSE = new Dictionary<int,int>();
			Dictionary<int,int> frequenze10ELS = new Dictionary<int,int>();
			Dictionary<int,int> ritardiAttuali10ELS = new Dictionary<int,int>();
			Dictionary<int,int> frequenzeMD = new Dictionary<int,int>();
			Dictionary<int,int> ritardiAttualiMD = new Dictionary<int,int>();

			// All four archives are read even for unchecked games, so unchecked games still count
			// in the merged frequency and delay below.
			CalcolaStatisticheLotto(frequenzeLotto,ritardiAttualiLotto);
			CalcolaStatisticheSuperEnalotto(frequenzeSE,ritardiAttualiSE);
			CalcolaStatistiche10ELottoSerale(frequenze10ELS,ritardiAttuali10ELS);
			CalcolaStatisticheMillionDay(frequenzeMD,ritardiAttualiMD);

			// Lotto, SuperEnalotto and 10 e Lotto dictionaries are indexed directly, so each must
			// hold every key from 1 to 90 or a KeyNotFoundException is thrown. MillionDay is
			// tested with ContainsKey because it may lack keys. Example: number 7 with delays 12,
			// 3, 5 and 9 gets a delay of 3. Its frequencies 4, 2, 10 and 1 sum to 17. A number
			// missing from MillionDay gets only three terms.
			const int NumeriStatistica = 90;
			for(int n = 1;n <= NumeriStatistica;n++) {
				int rit = Math.Min(ritardiAttualiLotto[n],ritardiAttualiSE[n]);
				rit = Math.Min(rit,ritardiAttuali10ELS[n]);
				if(ritardiAttualiMD.ContainsKey(n))
					rit = Math.Min(rit,ritardiAttualiMD[n]);
				ritardiAttuali.Add(n,rit);
				frequenze[n] = frequenzeLotto[n] +  frequenzeSE[n] +  frequenze10ELS[n];
				if(frequenzeMD.ContainsKey(n))
					frequenze[n] = frequenze[n] + frequenzeMD[n];
				}
			listViewStat.Items.Clear();
			// The sorter is detached while the items are added, then attached and applied once at
			// the end.
			listViewStat.ListViewItemSorter = null;
			listViewStat.BeginUpdate();
			for(int n = 1;n <= NumeriStatistica;n++) {
				ListViewItem item = new ListViewItem();
				item.Text = n.ToString();
				item.SubItems.Add(frequenze[n].ToString());
				item.SubItems.Add(ritardiAttuali[n].ToString());
				listViewStat.Items.Add(item);
				}
			listViewStat.ListViewItemSorter = _sorterStatistica;
			listViewStat.Sort();
			listViewStat.EndUpdate();
			// Both rankings sort descending by value, so index 0 is the most frequent or the most
			// delayed. List.Sort is not stable, so the order among tied values is not fixed.
			var kvalFrequenze = frequenze.ToList();
			kvalFrequenze.Sort(
				delegate(KeyValuePair<int,int> pair1,KeyValuePair<int,int> pair2) {
					return -pair1.Value.CompareTo(pair2.Value);
					}
				);
			var kvalRitardi = ritardiAttuali.ToList();
			kvalRitardi.Sort(
				delegate(KeyValuePair<int,int> pair1,KeyValuePair<int,int> pair2) {
					return -pair1.Value.CompareTo(pair2.Value);
					}
				);
			// Labels are reset first, so an unchecked game shows "-" instead of a stale proposal.
			labelPropostaLotto.Text  = "-";
			labelPropostaSuperEnalotto.Text = "-";
			labelProposta10eLottoSerale.Text = "-";
			labelPropostaMillionDay.Text = "-";
			if(checkBoxLotto.Checked) {
				// Lotto takes the top three by frequency plus the top two by delay.
				Numeri n1 = new Numeri();
				n1.Elementi.Add(kvalFrequenze[0].Key);
				n1.Elementi.Add(kvalFrequenze[1].Key);
				n1.Elementi.Add(kvalFrequenze[2].Key);
				n1.Elementi.Add(kvalRitardi[0].Key);
				n1.Elementi.Add(kvalRitardi[1].Key);
				labelPropostaLotto.Text = n1.Key + " sulla ruota di " + comboBoxRuota.Text;
				if(checkBoxIIRuota.Checked) labelPropostaLotto.Text += " e " + comboBoxSecondaRuota.Text;
				labelPropostaLotto.Text += " per 8 estrazioni";
				}
			if(checkBoxSuperEnalotto.Checked) {
				// SuperEnalotto gives two sets of six. The first uses ranks 0 to 2 of each ranking
				// and the second uses ranks 3 to 5.
				Numeri n1 = new Numeri();
				n1.Elementi.Add(kvalFrequenze[0].Key);
				n1.Elementi.Add(kvalFrequenze[1].Key);
				n1.Elementi.Add(kvalFrequenze[2].Key);
				n1.Elementi.Add(kvalRitardi[0].Key);
				n1.Elementi.Add(kvalRitardi[1].Key);
				n1.Elementi.Add(kvalRitardi[2].Key);
				Numeri n2 = new Numeri();
				n2.Elementi.Add(kvalFrequenze[3].Key);
				n2.Elementi.Add(kvalFrequenze[4].Key);
				n2.Elementi.Add(kvalFrequenze[5].Key);
				n2.Elementi.Add(kvalRitardi[3].Key);
				n2.Elementi.Add(kvalRitardi[4].Key);
				n2.Elementi.Add(kvalRitardi[5].Key);
				labelPropostaSuperEnalotto.Text = n1.Key + Environment.NewLine + n2.Key + " per 7 estrazioni";
				}
			if(checkBox10ELottoSerale.Checked) {
				// 10 e Lotto gives two sets of ten. The first uses ranks 0 to 4 of each ranking
				// and the second uses ranks 5 to 9.
				Numeri n1 = new Numeri();
				n1.Elementi.Add(kvalFrequenze[0].Key);
				n1.Elementi.Add(kvalFrequenze[1].Key);
				n1.Elementi.Add(kvalFrequenze[2].Key);
				n1.Elementi.Add(kvalFrequenze[3].Key);
				n1.Elementi.Add(kvalFrequenze[4].Key);
				n1.Elementi.Add(kvalRitardi[0].Key);
				n1.Elementi.Add(kvalRitardi[1].Key);
				n1.Elementi.Add(kvalRitardi[2].Key);
				n1.Elementi.Add(kvalRitardi[3].Key);
				n1.Elementi.Add(kvalRitardi[4].Key);
				Numeri n2 = new Numeri();
				n2.Elementi.Add(kvalFrequenze[5].Key);
				n2.Elementi.Add(kvalFrequenze[6].Key);
				n2.Elementi.Add(kvalFrequenze[7].Key);
				n2.Elementi.Add(kvalFrequenze[8].Key);
				n2.Elementi.Add(kvalFrequenze[9].Key);
				n2.Elementi.Add(kvalRitardi[5].Key);
				n2.Elementi.Add(kvalRitardi[6].Key);
				n2.Elementi.Add(kvalRitardi[7].Key);
				n2.Elementi.Add(kvalRitardi[8].Key);
				n2.Elementi.Add(kvalRitardi[9].Key);
				labelProposta10eLottoSerale.Text = n1.Key + Environment.NewLine + n2.Key + " per 7 estrazioni";
				}
			if(checkBoxMillionDay.Checked) {
				// Both rankings are filtered to numbers up to 55 while keeping their descending
				// order. l1 needs at least six entries and l2 at least four. The first set uses
				// l1[0..2] and l2[0..1], and the second uses l1[3..5] and l2[2..3].
				List<int> l1 = new List<int>();
				List<int> l2 = new List<int>();
				foreach(KeyValuePair<int,int> kv in kvalFrequenze) {
					if(kv.Key <= 55) l1.Add(kv.Key);
					}
				foreach(KeyValuePair<int, int> kv in kvalRitardi) {
					if(kv.Key <= 55) l2.Add(kv.Key);
					}
				Numeri n1 = new Numeri();
				n1.Elementi.Add(l1[0]);
				n1.Elementi.Add(l1[1]);
				n1.Elementi.Add(l1[2]);
				n1.Elementi.Add(l2[0]);
				n1.Elementi.Add(l2[1]);
				Numeri n2 = new Numeri();
				n2.Elementi.Add(l1[3]);
				n2.Elementi.Add(l1[4]);
				n2.Elementi.Add(l1[5]);
				n2.Elementi.Add(l2[2]);
				n2.Elementi.Add(l2[3]);
				labelPropostaMillionDay.Text = n1.Key + Environment.NewLine + n2.Key + " per 6 estrazioni";
				}
			}


		/// <summary>
		/// The dates are mapped to the nearest archive indices. The statistics are computed over
		/// the chosen wheels, and the per-number results are read through the first wheel in the
		/// list. The engine's keys are strings, converted with Convert.ToInt16 and then widened to
		/// int.
		/// </summary>
		void CalcolaStatisticheLotto(Dictionary<int,int> frequenze,Dictionary<int,int> ritardiAttuali) {
			Engine20 engine = new Engine20(Statiche.archivioLotto);
			List<Ruota> ruote = new List<Ruota>();
			int indxDal = Statiche.archivioLotto.FindNearestIdx(dateTimePickerDal.Value);
			int indxAl = Statiche.archivioLotto.FindNearestIdx(dateTimePickerAl.Value);
			ruote.Add(new Ruota(comboBoxRuota.SelectedIndex));
			if(checkBoxIIRuota.Checked)
				ruote.Add(new Ruota(comboBoxSecondaRuota.SelectedIndex));
			engine.CalcolaStatistiche(indxDal,indxAl,ruote,null,null);
			StatisticaEstrazioni statistica = engine.Statistica;
			StatisticaRuota stat = statistica.LeggiStatisticaRuota(ruote[0]);
			foreach(string s in stat.statisticaNumeriRuota.Keys) {
				StatisticaNumeroRuota staNum = null;
				stat.statisticaNumeriRuota.TryGetValue(s,out staNum);
				frequenze.Add(Convert.ToInt16(s),staNum.frequenza);
				ritardiAttuali.Add(Convert.ToInt16(s),staNum.ritAttuale);
				}
			}

		/// <summary>
		/// This follows the same pattern as the Lotto method using the SuperEnalotto archive and
		/// engine. The engine's statistics are already keyed by int, so no conversion is needed.
		/// </summary>
		void CalcolaStatisticheSuperEnalotto(Dictionary<int,int> frequenze,Dictionary<int,int> ritardiAttuali) {
			SuperEnalottoWinner_DL.MotoreCalcolo engine = new SuperEnalottoWinner_DL.MotoreCalcolo(Statiche.archivioSuperEnalotto);
			int indxDal = Statiche.archivioSuperEnalotto.OttieniIndiceEstrazioneVicino(dateTimePickerDal.Value);
			int indxAl = Statiche.archivioSuperEnalotto.OttieniIndiceEstrazioneVicino(dateTimePickerAl.Value);
			engine.CalcolaRitardiFrequenze(indxDal,indxAl);
			Dictionary<int,SuperEnalottoWinner_DL.Statistica> statistica = engine.StatisticaNumeri;
			foreach(int k in statistica.Keys) {
				SuperEnalottoWinner_DL.Statistica statNumero = null;
				statistica.TryGetValue(k,out statNumero);
				frequenze.Add(k,statNumero.statisticaFrequenza.frequenza);
				ritardiAttuali.Add(k,statNumero.statisticaRitardo.ritardoAttuale);
				}
			}


		/// <summary>
		/// The calculator returns one record per number. Uscite is taken as the frequency and
		/// RitardoAttuale as the delay. A duplicate Numero would make Add throw.
		/// </summary>
		void CalcolaStatistiche10ELottoSerale(Dictionary<int,int> frequenze,Dictionary<int,int> ritardiAttuali) {
			// 10 e Lotto serale
			int indxDal = Statiche.archivioEstrazioni10ELotto.FindNearestIdx(dateTimePickerDal.Value);
			int indxAl = Statiche.archivioEstrazioni10ELotto.FindNearestIdx(dateTimePickerAl.Value);
			Statistiche10ELottoSerale motore10ELS = new Statistiche10ELottoSerale();
			List<StatisticaNumero10ELottoSerale> stat = motore10ELS.Calcola(Statiche.archivioEstrazioni10ELotto,indxDal,indxAl);
			foreach(StatisticaNumero10ELottoSerale t in stat) {
				frequenze.Add(t.Numero,t.Uscite);
				ritardiAttuali.Add(t.Numero,t.RitardoAttuale);
				}
			}

		/// <summary>
		/// Each MillionDay record is keyed by the first element of its number. Elabora treats the
		/// keys found here as the only MillionDay numbers.
		/// </summary>
		void CalcolaStatisticheMillionDay(Dictionary<int, int> frequenze, Dictionary<int, int> ritardiAttuali) {
			int indxDal = Statiche.archivioMillionDay.FindNearestIdx(dateTimePickerDal.Value);
			int indxAl = Statiche.archivioMillionDay.FindNearestIdx(dateTimePickerAl.Value);
			MillionDayDL.MotoreCalcolo engine = new MillionDayDL.MotoreCalcolo(Statiche.archivioMillionDay);
			engine.CalcolaRitardiFrequenze(indxDal,indxAl);
			foreach(MillionDayDL.Statistica s in engine.Statistica.Values) {
				frequenze.Add(s.numero.Elementi[0],Convert.ToInt16(s.statisticaFrequenza.frequenza));
				ritardiAttuali.Add(s.numero.Elementi[0],s.statisticaRitardo.ritardoAttuale);
				}
			}

		/// <summary>
		/// The sorter keeps the chosen column, and the re-sort uses the int type given for that
		/// column.
		/// </summary>
		void listViewStat_ColumnClick(object sender,ColumnClickEventArgs e) {
			_sorterStatistica.SortColumn = e.Column;
			listViewStat.Sort();
			}



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// InitializeComponent never assigns components, so here only base.Dispose releases
			// anything.
			if(disposing && (components != null)) {
				components.Dispose();
				}
			base.Dispose(disposing);
			}

		/// <summary>
		/// Designer layout. This wires the Elabora button and the column-click sort, and starts all
		/// four game checkboxes checked, which already passes the two-game check.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIncrociando));
			this.dateTimePickerDal = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.dateTimePickerAl = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.checkBoxIIRuota = new System.Windows.Forms.CheckBox();
			this.comboBoxSecondaRuota = new System.Windows.Forms.ComboBox();
			this.comboBoxRuota = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.listViewStat = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.panel3 = new System.Windows.Forms.Panel();
			this.checkBoxMillionDay = new System.Windows.Forms.CheckBox();
			this.checkBox10ELottoSerale = new System.Windows.Forms.CheckBox();
			this.checkBoxSuperEnalotto = new System.Windows.Forms.CheckBox();
			this.checkBoxLotto = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.labelPropostaMillionDay = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.labelProposta10eLottoSerale = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.labelPropostaSuperEnalotto = new System.Windows.Forms.Label();
			this.labelPropostaLotto = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// dateTimePickerDal
			// 
			this.dateTimePickerDal.Location = new System.Drawing.Point(54, 33);
			this.dateTimePickerDal.Name = "dateTimePickerDal";
			this.dateTimePickerDal.Size = new System.Drawing.Size(233, 24);
			this.dateTimePickerDal.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(15, 38);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(30, 18);
			this.label1.TabIndex = 1;
			this.label1.Text = "Dal";
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.dateTimePickerAl);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.dateTimePickerDal);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new System.Drawing.Point(13, 44);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(310, 150);
			this.panel1.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Blue;
			this.label3.Dock = System.Windows.Forms.DockStyle.Top;
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(0, 0);
			this.label3.Margin = new System.Windows.Forms.Padding(3);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(308, 27);
			this.label3.TabIndex = 4;
			this.label3.Text = "Parametri comuni";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dateTimePickerAl
			// 
			this.dateTimePickerAl.Location = new System.Drawing.Point(54, 80);
			this.dateTimePickerAl.Name = "dateTimePickerAl";
			this.dateTimePickerAl.Size = new System.Drawing.Size(233, 24);
			this.dateTimePickerAl.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(15, 85);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(20, 18);
			this.label2.TabIndex = 3;
			this.label2.Text = "Al";
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.checkBoxIIRuota);
			this.panel2.Controls.Add(this.comboBoxSecondaRuota);
			this.panel2.Controls.Add(this.comboBoxRuota);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Location = new System.Drawing.Point(339, 44);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(256, 150);
			this.panel2.TabIndex = 3;
			// 
			// checkBoxIIRuota
			// 
			this.checkBoxIIRuota.AutoSize = true;
			this.checkBoxIIRuota.Location = new System.Drawing.Point(12, 84);
			this.checkBoxIIRuota.Name = "checkBoxIIRuota";
			this.checkBoxIIRuota.Size = new System.Drawing.Size(80, 22);
			this.checkBoxIIRuota.TabIndex = 9;
			this.checkBoxIIRuota.Text = "II Ruota";
			this.checkBoxIIRuota.UseVisualStyleBackColor = true;
			// 
			// comboBoxSecondaRuota
			// 
			this.comboBoxSecondaRuota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSecondaRuota.FormattingEnabled = true;
			this.comboBoxSecondaRuota.Location = new System.Drawing.Point(94, 84);
			this.comboBoxSecondaRuota.Name = "comboBoxSecondaRuota";
			this.comboBoxSecondaRuota.Size = new System.Drawing.Size(145, 26);
			this.comboBoxSecondaRuota.TabIndex = 8;
			// 
			// comboBoxRuota
			// 
			this.comboBoxRuota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxRuota.FormattingEnabled = true;
			this.comboBoxRuota.Location = new System.Drawing.Point(94, 37);
			this.comboBoxRuota.Name = "comboBoxRuota";
			this.comboBoxRuota.Size = new System.Drawing.Size(145, 26);
			this.comboBoxRuota.TabIndex = 6;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Blue;
			this.label5.Dock = System.Windows.Forms.DockStyle.Top;
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(0, 0);
			this.label5.Margin = new System.Windows.Forms.Padding(3);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(254, 27);
			this.label5.TabIndex = 5;
			this.label5.Text = "Parametri lotto";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 41);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(55, 18);
			this.label4.TabIndex = 1;
			this.label4.Text = "I Ruota";
			// 
			// toolStrip1
			// 
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(860, 27);
			this.toolStrip1.TabIndex = 8;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Image = global::Incrociando.Properties.Resources.gear;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(84, 24);
			this.toolStripButton1.Text = "Elabora";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// listViewStat
			// 
			this.listViewStat.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
			this.listViewStat.FullRowSelect = true;
			this.listViewStat.HideSelection = false;
			this.listViewStat.Location = new System.Drawing.Point(12, 257);
			this.listViewStat.MultiSelect = false;
			this.listViewStat.Name = "listViewStat";
			this.listViewStat.Size = new System.Drawing.Size(304, 336);
			this.listViewStat.TabIndex = 9;
			this.listViewStat.UseCompatibleStateImageBehavior = false;
			this.listViewStat.View = System.Windows.Forms.View.Details;
			this.listViewStat.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewStat_ColumnClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Numero";
			this.columnHeader1.Width = 70;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Frequenza";
			this.columnHeader2.Width = 85;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Rit. att.";
			this.columnHeader3.Width = 80;
			// 
			// panel3
			// 
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.checkBoxMillionDay);
			this.panel3.Controls.Add(this.checkBox10ELottoSerale);
			this.panel3.Controls.Add(this.checkBoxSuperEnalotto);
			this.panel3.Controls.Add(this.checkBoxLotto);
			this.panel3.Controls.Add(this.label7);
			this.panel3.Location = new System.Drawing.Point(613, 45);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(235, 149);
			this.panel3.TabIndex = 11;
			// 
			// checkBoxMillionDay
			// 
			this.checkBoxMillionDay.AutoSize = true;
			this.checkBoxMillionDay.Checked = true;
			this.checkBoxMillionDay.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxMillionDay.Location = new System.Drawing.Point(9, 120);
			this.checkBoxMillionDay.Name = "checkBoxMillionDay";
			this.checkBoxMillionDay.Size = new System.Drawing.Size(98, 22);
			this.checkBoxMillionDay.TabIndex = 9;
			this.checkBoxMillionDay.Text = "MillionDay";
			this.checkBoxMillionDay.UseVisualStyleBackColor = true;
			// 
			// checkBox10ELottoSerale
			// 
			this.checkBox10ELottoSerale.AutoSize = true;
			this.checkBox10ELottoSerale.Checked = true;
			this.checkBox10ELottoSerale.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox10ELottoSerale.Location = new System.Drawing.Point(9, 93);
			this.checkBox10ELottoSerale.Name = "checkBox10ELottoSerale";
			this.checkBox10ELottoSerale.Size = new System.Drawing.Size(142, 22);
			this.checkBox10ELottoSerale.TabIndex = 8;
			this.checkBox10ELottoSerale.Text = "10 e Lotto Serale";
			this.checkBox10ELottoSerale.UseVisualStyleBackColor = true;
			// 
			// checkBoxSuperEnalotto
			// 
			this.checkBoxSuperEnalotto.AutoSize = true;
			this.checkBoxSuperEnalotto.Checked = true;
			this.checkBoxSuperEnalotto.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxSuperEnalotto.Location = new System.Drawing.Point(9, 66);
			this.checkBoxSuperEnalotto.Name = "checkBoxSuperEnalotto";
			this.checkBoxSuperEnalotto.Size = new System.Drawing.Size(124, 22);
			this.checkBoxSuperEnalotto.TabIndex = 7;
			this.checkBoxSuperEnalotto.Text = "SuperEnalotto";
			this.checkBoxSuperEnalotto.UseVisualStyleBackColor = true;
			// 
			// checkBoxLotto
			// 
			this.checkBoxLotto.AutoSize = true;
			this.checkBoxLotto.Checked = true;
			this.checkBoxLotto.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxLotto.Location = new System.Drawing.Point(9, 39);
			this.checkBoxLotto.Name = "checkBoxLotto";
			this.checkBoxLotto.Size = new System.Drawing.Size(64, 22);
			this.checkBoxLotto.TabIndex = 6;
			this.checkBoxLotto.Text = "Lotto";
			this.checkBoxLotto.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Blue;
			this.label7.Dock = System.Windows.Forms.DockStyle.Top;
			this.label7.ForeColor = System.Drawing.Color.White;
			this.label7.Location = new System.Drawing.Point(0, 0);
			this.label7.Margin = new System.Windows.Forms.Padding(3);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(233, 27);
			this.label7.TabIndex = 5;
			this.label7.Text = "Giochi da incrociare";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel4
			// 
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.labelPropostaMillionDay);
			this.panel4.Controls.Add(this.label13);
			this.panel4.Controls.Add(this.labelProposta10eLottoSerale);
			this.panel4.Controls.Add(this.label12);
			this.panel4.Controls.Add(this.labelPropostaSuperEnalotto);
			this.panel4.Controls.Add(this.labelPropostaLotto);
			this.panel4.Controls.Add(this.label10);
			this.panel4.Controls.Add(this.label8);
			this.panel4.Controls.Add(this.label9);
			this.panel4.Location = new System.Drawing.Point(335, 229);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(512, 262);
			this.panel4.TabIndex = 12;
			// 
			// labelPropostaMillionDay
			// 
			this.labelPropostaMillionDay.AutoSize = true;
			this.labelPropostaMillionDay.ForeColor = System.Drawing.Color.Blue;
			this.labelPropostaMillionDay.Location = new System.Drawing.Point(138, 200);
			this.labelPropostaMillionDay.Name = "labelPropostaMillionDay";
			this.labelPropostaMillionDay.Size = new System.Drawing.Size(13, 18);
			this.labelPropostaMillionDay.TabIndex = 12;
			this.labelPropostaMillionDay.Text = "-";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(16, 200);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(76, 18);
			this.label13.TabIndex = 11;
			this.label13.Text = "MillionDay";
			// 
			// labelProposta10eLottoSerale
			// 
			this.labelProposta10eLottoSerale.AutoSize = true;
			this.labelProposta10eLottoSerale.ForeColor = System.Drawing.Color.Blue;
			this.labelProposta10eLottoSerale.Location = new System.Drawing.Point(138, 141);
			this.labelProposta10eLottoSerale.Name = "labelProposta10eLottoSerale";
			this.labelProposta10eLottoSerale.Size = new System.Drawing.Size(13, 18);
			this.labelProposta10eLottoSerale.TabIndex = 10;
			this.labelProposta10eLottoSerale.Text = "-";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(16, 141);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(120, 18);
			this.label12.TabIndex = 9;
			this.label12.Text = "10 e Lotto Serale";
			// 
			// labelPropostaSuperEnalotto
			// 
			this.labelPropostaSuperEnalotto.AutoSize = true;
			this.labelPropostaSuperEnalotto.ForeColor = System.Drawing.Color.Blue;
			this.labelPropostaSuperEnalotto.Location = new System.Drawing.Point(138, 80);
			this.labelPropostaSuperEnalotto.Name = "labelPropostaSuperEnalotto";
			this.labelPropostaSuperEnalotto.Size = new System.Drawing.Size(13, 18);
			this.labelPropostaSuperEnalotto.TabIndex = 8;
			this.labelPropostaSuperEnalotto.Text = "-";
			// 
			// labelPropostaLotto
			// 
			this.labelPropostaLotto.AutoSize = true;
			this.labelPropostaLotto.ForeColor = System.Drawing.Color.Blue;
			this.labelPropostaLotto.Location = new System.Drawing.Point(138, 41);
			this.labelPropostaLotto.Name = "labelPropostaLotto";
			this.labelPropostaLotto.Size = new System.Drawing.Size(13, 18);
			this.labelPropostaLotto.TabIndex = 7;
			this.labelPropostaLotto.Text = "-";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(16, 80);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(102, 18);
			this.label10.TabIndex = 6;
			this.label10.Text = "SuperEnalotto";
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Green;
			this.label8.Dock = System.Windows.Forms.DockStyle.Top;
			this.label8.ForeColor = System.Drawing.Color.White;
			this.label8.Location = new System.Drawing.Point(0, 0);
			this.label8.Margin = new System.Windows.Forms.Padding(3);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(510, 27);
			this.label8.TabIndex = 5;
			this.label8.Text = "Migliore proposta";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(16, 41);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(42, 18);
			this.label9.TabIndex = 1;
			this.label9.Text = "Lotto";
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.Blue;
			this.label11.ForeColor = System.Drawing.Color.White;
			this.label11.Location = new System.Drawing.Point(12, 230);
			this.label11.Margin = new System.Windows.Forms.Padding(3);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(304, 27);
			this.label11.TabIndex = 13;
			this.label11.Text = "Statistiche incrociate";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FormIncrociando
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(860, 615);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.listViewStat);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "FormIncrociando";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Incrociando";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

			}
		private System.ComponentModel.IContainer components = null;
		}
	}
