/*
 * Holds mutable counts and figures for either a single number or a text combination, which code
 * elsewhere fills in through the properties. Both constructors set every counter to zero and
 * create a new ten-element array.
 */
namespace Incrociando
{
	public class StatisticaNumero10ELottoSerale
	{
		private int _numero;
		private int _uscite;
		private decimal _frequenza;
		private int _ritAtt;
		private int _ritMax;
		private decimal _indiceConv;
		/// <summary>
		/// Both constructors size this to ten, but the setter can replace it with an array of any
		/// length, or with null.
		/// </summary>
		private int[] _uscitePerEstrazione;
		private int _temp;
		private int _totaleUsciteTutteEstrazioni;
		private string _combinazione;

		#region getter & setter
		public int Numero { get => _numero; set => _numero = value; }
		public int Uscite { get => _uscite; set => _uscite = value; }
		public decimal Frequenza { get => _frequenza; set => _frequenza = value; }
		public int RitardoAttuale { get => _ritAtt; set => _ritAtt = value; }
		public int RitardoMassimo { get => _ritMax; set => _ritMax = value; }
		public decimal IndiceConvenienza { get => _indiceConv; set => _indiceConv = value; }
		public int[] UscitePerEstrazione { get => _uscitePerEstrazione; set => _uscitePerEstrazione = value; }
		public int Temp { get => _temp; set => _temp = value; }
		public int TotaleUsciteTutteEstrazioni { get => _totaleUsciteTutteEstrazioni; set => _totaleUsciteTutteEstrazioni = value; }
		public string Combinazione { get => _combinazione; set => _combinazione = value; }
		#endregion

		/// <summary>
		/// Sets the combination to an empty string rather than null, so it is never null after this
		/// constructor.
		/// </summary>
		public StatisticaNumero10ELottoSerale(int num)
		{
			_numero = num;
			_uscite = 0;
			_frequenza = 0M;
			_ritAtt = 0;
			_ritMax = 0;
			_indiceConv = 0M;
			_uscitePerEstrazione = new int[10];
			_temp = 0;
			_totaleUsciteTutteEstrazioni = 0;
			_combinazione = "";
		}

		/// <summary>
		/// Sets the number to zero and stores the combination exactly as passed, including null.
		/// </summary>
		public StatisticaNumero10ELottoSerale(string combinazione)
		{
			_numero = 0;
			_combinazione = combinazione;
			_uscite = 0;
			_frequenza = 0M;
			_ritAtt = 0;
			_ritMax = 0;
			_indiceConv = 0M;
			_uscitePerEstrazione = new int[10];
			_temp = 0;
			_totaleUsciteTutteEstrazioni = 0;
		}
	}
}
