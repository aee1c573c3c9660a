namespace Domain.ContabilidadeGerencial
{
	/// <summary>
	/// Names of the public properties that the ContabilidadeGerencial BOs report as changed.
	/// </summary>
	public static class PropertyNames
	{
		public const string Nome = "Nome";
		public const string ForaDoEstado = "ForaDoEstado";
		public const string UtilizavelEmNFSe = "UtilizavelEmNFSe";
		public const string UtilizavelEmCTe = "UtilizavelEmCTe";
		public const string CreditoIcms = "CreditoIcms";
		public const string CreditoIcmsST = "CreditoIcmsST";
		public const string CreditoIpi = "CreditoIpi";
		public const string Natureza = "Natureza";
		public const string IdContaCorrente = "IdContaCorrente";
		public const string IdUsuario = "IdUsuario";
		public const string IdEmpresa = "IdEmpresa";
	}
}
