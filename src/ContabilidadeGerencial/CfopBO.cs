namespace Domain.ContabilidadeGerencial
{
	/// <summary>
	/// Fiscal operation code with name, nature, scope and tax credit flags; every setter notifies
	/// only when the value changes.
	/// </summary>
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
		/// Ordinal comparison is case-sensitive, so "abc" to "ABC" counts as a change; null to null
		/// does not, while null to an empty string does.
		/// </summary>
		public string Nome { get { return nome; } set { CfopBO self=this; if (string.Equals(nome, value, System.StringComparison.Ordinal)) { return; } nome=value; self.NotifyPropertyChanged(PropertyNames.Nome); } }
		/// <summary>
		/// Booleans compare directly, so only a true/false flip notifies.
		/// </summary>
		public bool ForaDoEstado { get { return foraDoEstado; } set { CfopBO self=this; if (foraDoEstado==value) { return; } foraDoEstado=value; self.NotifyPropertyChanged(PropertyNames.ForaDoEstado); } }
		public bool UtilizavelEmNFSe { get { return utilizavelEmNFSe; } set { CfopBO self=this; if (utilizavelEmNFSe==value) { return; } utilizavelEmNFSe=value; self.NotifyPropertyChanged(PropertyNames.UtilizavelEmNFSe); } }
		public bool UtilizavelEmCTe { get { return utilizavelEmCTe; } set { CfopBO self=this; if (utilizavelEmCTe==value) { return; } utilizavelEmCTe=value; self.NotifyPropertyChanged(PropertyNames.UtilizavelEmCTe); } }
		public bool CreditoIcms { get { return creditoIcms; } set { CfopBO self=this; if (creditoIcms==value) { return; } creditoIcms=value; self.NotifyPropertyChanged(PropertyNames.CreditoIcms); } }
		public bool CreditoIcmsST { get { return creditoIcmsST; } set { CfopBO self=this; if (creditoIcmsST==value) { return; } creditoIcmsST=value; self.NotifyPropertyChanged(PropertyNames.CreditoIcmsST); } }
		public bool CreditoIpi { get { return creditoIpi; } set { CfopBO self=this; if (creditoIpi==value) { return; } creditoIpi=value; self.NotifyPropertyChanged(PropertyNames.CreditoIpi); } }
		/// <summary>
		/// Same ordinal rule as the name: any difference in case or whitespace raises a
		/// notification.
		/// </summary>
		public string Natureza { get { return natureza; } set { CfopBO self=this; if (string.Equals(natureza, value, System.StringComparison.Ordinal)) { return; } natureza=value; self.NotifyPropertyChanged(PropertyNames.Natureza); } }
	}
}
