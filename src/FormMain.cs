/*
 * Main window: on construction it checks the four archive files, loads each into its shared
 * archive in Statiche, stores each game's last draw date and the earliest of them, and enables the
 * button that opens FormIncrociando as a modal dialog only when Statiche.licenziato is set. The
 * status label shows the missing paths, an inactive copy or success.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Incrociando {
	public class FormMain : Form {
		ToolStrip toolStrip1;
		ToolStripButton toolStripButtonIncrocia;
		StatusStrip statusStrip1;
		ToolStripStatusLabel toolStripStatusLabel1;

		public FormMain() {
			InitializeComponent();
			CaricaArchivi();
		}

		void CaricaArchivi() {
			string mancanti = "";
			// Each missing path is appended after a space so all of them are listed; if any is
			// missing, nothing is loaded and no date is set.
			foreach(string f in new string[] { Statiche.DBFileNameLotto,Statiche.DBFileNameSuperEnalotto,Statiche.DBFileName10ELotto,Statiche.DBFileNameMillionDay }) {
				if(!File.Exists(f)) mancanti += " " + f;
				}
			if(mancanti != "") {
				toolStripStatusLabel1.Text = "Archivi mancanti:" + mancanti;
				return;
				}
			Statiche.archivioLotto.Load();
			Statiche.archivioSuperEnalotto.Load();
			Statiche.archivioEstrazioni10ELotto.Load(MostraCaricamento);
			Statiche.archivioMillionDay.Load();
			Statiche.maxDateLotto = Statiche.archivioLotto.DataUltimaEstrazione;
			Statiche.maxDateSuperEnalotto = Statiche.archivioSuperEnalotto.DataUltimaEstrazione;
			Statiche.maxDate10ELottoSerale = Statiche.archivioEstrazioni10ELotto.Estrazione(Statiche.archivioEstrazioni10ELotto.NumeroEstrazioni - 1).Data;
			Statiche.maxDateMillionDay = Statiche.archivioMillionDay.DataUltimaEstrazione;
			// FormIncrociando opens on the last date that all four archives reach.
			Statiche.maxDateCommon = new DateTime[] { Statiche.maxDateLotto,Statiche.maxDateSuperEnalotto,Statiche.maxDate10ELottoSerale,Statiche.maxDateMillionDay }.Min();
			// The licence is checked only after loading, so archives and dates are ready even in a
			// copy that is not activated.
			if(!Statiche.licenziato) {
				toolStripStatusLabel1.Text = "Questa copia non è attivata";
				return;
				}
			toolStripStatusLabel1.Text = "Archivi caricati";
			toolStripButtonIncrocia.Enabled = true;
			}

		void MostraCaricamento(string message,int percentuale) {
			toolStripStatusLabel1.Text = message;
			}

		private void toolStripButtonIncrocia_Click(object sender,EventArgs e) {
			using(FormIncrociando f = new FormIncrociando()) {
				f.ShowDialog(this);
				}
			}

		private void InitializeComponent() {
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonIncrocia = new System.Windows.Forms.ToolStripButton();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonIncrocia});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(640, 27);
			this.toolStrip1.TabIndex = 0;
			// 
			// toolStripButtonIncrocia
			// 
			this.toolStripButtonIncrocia.Enabled = false;
			this.toolStripButtonIncrocia.Image = global::Incrociando.Properties.Resources.gear;
			this.toolStripButtonIncrocia.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonIncrocia.Name = "toolStripButtonIncrocia";
			this.toolStripButtonIncrocia.Text = "Incrocia statistiche";
			this.toolStripButtonIncrocia.Click += new System.EventHandler(this.toolStripButtonIncrocia_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 378);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(640, 22);
			this.statusStrip1.TabIndex = 1;
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			// 
			// FormMain
			// 
			this.ClientSize = new System.Drawing.Size(640, 400);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStrip1);
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Incrociando";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

			}
		}
	}
