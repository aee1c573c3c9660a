/*
 * Holds a name, a nature string and six boolean flags as properties. Each setter returns early
 * when the new value equals the stored one, so the inherited NotifyPropertyChanged runs, with the
 * matching PropertyNames entry, only on a real change.
 */
namespace Domain.ContabilidadeGerencial
{
	public class CfopBO : BasicBO
	{
		private string nome;
		private bool foraDoEstado;
		private bool utilizavelEmNFSe;
		private bool utilizavelEmCTe;
		private bool creditoIcms;
		private bool creditoIcmsST;
		private bool creditoIpi;
		private string natureza;

		/// <summary>
		/// Ordinal comparison treats a case-only edit, such as "abc" to "ABC", as a change and
		/// notifies. Setting null when the field is already null returns early without notifying.
		/// </summary>
		public string Nome { get { return nome; } set { if (string.Equals(nome, value, System.StringComparison.Ordinal)) { return; } nome=value; NotifyPropertyChanged(PropertyNames.Nome); } }
		/// <summary>
		/// The bool setters compare before assigning, so setting false on a new instance, where the
		/// fields default to false, raises no notification.
		/// </summary>
		public bool ForaDoEstado { get { return foraDoEstado; } set { if (foraDoEstado==value) { return; } foraDoEstado=value; NotifyPropertyChanged(PropertyNames.ForaDoEstado); } }
		public bool UtilizavelEmNFSe { get { return utilizavelEmNFSe; } set { if (utilizavelEmNFSe==value) { return; } utilizavelEmNFSe=value; NotifyPropertyChanged(PropertyNames.UtilizavelEmNFSe); } }
		public bool UtilizavelEmCTe { get { return utilizavelEmCTe; } set { if (utilizavelEmCTe==value) { return; } utilizavelEmCTe=value; NotifyPropertyChanged(PropertyNames.UtilizavelEmCTe); } }
		public bool CreditoIcms { get { return creditoIcms; } set { if (creditoIcms==value) { return; } creditoIcms=value; NotifyPropertyChanged(PropertyNames.CreditoIcms); } }
		public bool CreditoIcmsST { get { return creditoIcmsST; } set { if (creditoIcmsST==value) { return; } creditoIcmsST=value; NotifyPropertyChanged(PropertyNames.CreditoIcmsST); } }
		public bool CreditoIpi { get { return creditoIpi; } set { if (creditoIpi==value) { return; } creditoIpi=value; NotifyPropertyChanged(PropertyNames.CreditoIpi); } }
		public string Natureza { get { return natureza; } set { if (string.Equals(natureza, value, System.StringComparison.Ordinal)) { return; } natureza=value; NotifyPropertyChanged(PropertyNames.Natureza); } }
	}
}
